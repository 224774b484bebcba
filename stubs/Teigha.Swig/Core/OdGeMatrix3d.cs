// Stand-in for the drawing SDK's SWIG proxy of OdGeMatrix3d (not in this
// repository): only what RALRETOR calls.
// Native layout: double entry[4][4], row-major.
// An owned block is C heap memory (malloc): Marshal.FreeHGlobal frees it.
namespace Teigha.Core {

using System;
using System.Runtime.InteropServices;

public class OdGeMatrix3d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGeMatrix3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGeMatrix3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdGeMatrix3d() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Marshal.FreeHGlobal(swigCPtr.Handle);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A new matrix is the identity.
  /// </summary>
  public OdGeMatrix3d() : this(Marshal.AllocHGlobal(16 * sizeof(double)), true) {
    for (int row = 0; row < 4; row++)
      for (int column = 0; column < 4; column++)
        this[row, column] = (row == column) ? 1.0 : 0.0;
  }

  /// <summary>
  /// entry[row][column] of the row-major 4x4 block.
  /// </summary>
  public double this[int row, int column] {
    get { return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(swigCPtr.Handle, (row * 4 + column) * sizeof(double))); }
    set { Marshal.WriteInt64(swigCPtr.Handle, (row * 4 + column) * sizeof(double), BitConverter.DoubleToInt64Bits(value)); }
  }

}

}

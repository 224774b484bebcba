// Stand-in for the drawing SDK's SWIG proxy of OdGeVector3d (not in this
// repository): only what RALRETOR calls.
// Native layout: three doubles x, y, z.
// An owned block is C heap memory (malloc): Marshal.FreeHGlobal frees it.
namespace Teigha.Core {

using System;
using System.Runtime.InteropServices;

public class OdGeVector3d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGeVector3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGeVector3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdGeVector3d() {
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
  /// As in the point stub, storage comes from AllocHGlobal and is freed with FreeHGlobal, where the
  /// SWIG proxy creates and deletes the vector through the native library.
  /// </summary>
  public OdGeVector3d(double x, double y, double z) : this(Marshal.AllocHGlobal(3 * sizeof(double)), true) {
    this.x = x;
    this.y = y;
    this.z = z;
  }

  public double x {
    get { return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(swigCPtr.Handle, 0)); }
    set { Marshal.WriteInt64(swigCPtr.Handle, 0, BitConverter.DoubleToInt64Bits(value)); }
  }

  public double y {
    get { return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(swigCPtr.Handle, 8)); }
    set { Marshal.WriteInt64(swigCPtr.Handle, 8, BitConverter.DoubleToInt64Bits(value)); }
  }

  public double z {
    get { return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(swigCPtr.Handle, 16)); }
    set { Marshal.WriteInt64(swigCPtr.Handle, 16, BitConverter.DoubleToInt64Bits(value)); }
  }

}

}

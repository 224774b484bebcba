// Stand-in for the drawing SDK's SWIG proxy of OdGePoint3dArray (not in this
// repository): only what RALRETOR calls.
// Native layout: a pointer to the elements (C heap, grown by the native side with realloc), then a
// 32-bit element count.
// An owned block is C heap memory (malloc): Marshal.FreeHGlobal frees it.
namespace Teigha.Core {

using System;
using System.Runtime.InteropServices;

public class OdGePoint3dArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGePoint3dArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGePoint3dArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdGePoint3dArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Marshal.FreeHGlobal(Marshal.ReadIntPtr(swigCPtr.Handle, 0));
          Marshal.FreeHGlobal(swigCPtr.Handle);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A new array is empty.
  /// </summary>
  public OdGePoint3dArray() : this(Marshal.AllocHGlobal(IntPtr.Size + 8), true) {
    Marshal.WriteIntPtr(swigCPtr.Handle, 0, IntPtr.Zero);
    Marshal.WriteInt64(swigCPtr.Handle, IntPtr.Size, 0);
  }

  public int Count {
    get { return Marshal.ReadInt32(swigCPtr.Handle, IntPtr.Size); }
  }

  /// <summary>
  /// A copy of the point at the index.
  /// </summary>
  public OdGePoint3d this[int index] {
    get {
      IntPtr point = Marshal.ReadIntPtr(swigCPtr.Handle, 0) + index * 3 * sizeof(double);
      return new OdGePoint3d(ReadDouble(point, 0), ReadDouble(point, 8), ReadDouble(point, 16));
    }
  }

  private static double ReadDouble(IntPtr block, int offset) {
    return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(block, offset));
  }

}

}

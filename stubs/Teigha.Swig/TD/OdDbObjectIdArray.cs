// Stand-in for the drawing SDK's SWIG proxy of OdDbObjectIdArray (not in this
// repository): only what RALRETOR calls.
// Native layout: a pointer to the ids (an id is a pointer), then a 32-bit count.
// An owned block is C heap memory (malloc): Marshal.FreeHGlobal frees it.
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbObjectIdArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectIdArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectIdArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbObjectIdArray() {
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
  /// A new array is empty.
  /// </summary>
  public OdDbObjectIdArray() : this(Marshal.AllocHGlobal(IntPtr.Size + 8), true) {
    Marshal.WriteIntPtr(swigCPtr.Handle, 0, IntPtr.Zero);
    Marshal.WriteInt64(swigCPtr.Handle, IntPtr.Size, 0);
  }

  public int Count {
    get { return Marshal.ReadInt32(swigCPtr.Handle, IntPtr.Size); }
  }

}

}

// Stand-in for the drawing SDK's SWIG proxy of OdDbFullSubentPath (not in this
// repository): only what RALRETOR calls.
// Native layout: the path's ids as an OdDbObjectIdArray (a pointer to the ids, then a 32-bit count),
// then a 32-bit sub-entity type and (at offset 24) a 64-bit sub-entity index.
// An owned block is C heap memory (malloc): Marshal.FreeHGlobal frees it.
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbFullSubentPath : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbFullSubentPath(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbFullSubentPath obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbFullSubentPath() {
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

}

}

/*
 * Wraps a native object that yields an OdDbObjectIdArray and accepts an enabled flag. Both calls
 * pass the handle held here and rethrow any pending native error.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxRecentlyErased : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxRecentlyErased(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxRecentlyErased obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxRecentlyErased() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxRecentlyErased(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual Teigha.TD.OdDbObjectIdArray GetObjects() {
    // The array is wrapped without ownership, so disposing it leaves the native array alone. Its
    // validity depends on the native side keeping that memory alive while it is used.
    Teigha.TD.OdDbObjectIdArray ret = new Teigha.TD.OdDbObjectIdArray(RALVENORGlobalsPINVOKE.CFxRecentlyErased_GetObjects(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setEnabled(bool value) {
    // The flag goes straight to native code and nothing here records it, so there is no managed
    // way to read the current state back.
    RALVENORGlobalsPINVOKE.CFxRecentlyErased_setEnabled(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

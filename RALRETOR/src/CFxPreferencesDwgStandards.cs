/*
 * Exposes the drawing-standards preferences of a native object: two boolean flags and a preferred
 * DWS file path held as a CFxString. It uses the same handle ownership and Dispose scheme as the
 * other preference wrappers. The native object is deleted only when the wrapper was created as
 * owner, and the handle is zeroed afterwards. Every accessor makes one native call, then throws
 * any exception SWIGPendingException reports before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxPreferencesDwgStandards : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxPreferencesDwgStandards(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesDwgStandards obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesDwgStandards() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed or was never bound, so a repeated
      // explicit Dispose skips the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxPreferencesDwgStandards(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so after an explicit Dispose the finalizer
      // does not call Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool GetIsAutomaticallyFixedOn() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesDwgStandards_GetIsAutomaticallyFixedOn(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetIsAutomaticallyFixedOn(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesDwgStandards_SetIsAutomaticallyFixedOn(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetIsShowIgnoredIssuesOn() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesDwgStandards_GetIsShowIgnoredIssuesOn(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetIsShowIgnoredIssuesOn(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesDwgStandards_SetIsShowIgnoredIssuesOn(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetPreferredDwsFile() {
    // The returned pointer is wrapped with true as the ownership argument, the same flag this
    // class takes as cMemoryOwn, so each call yields a new CFxString marked as owner of that
    // native string.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxPreferencesDwgStandards_GetPreferredDwsFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPreferredDwsFile(CFxString value) {
    // getCPtr turns a null value into a zero handle, so the native setter then receives a null
    // pointer.
    RALVENORGlobalsPINVOKE.CFxPreferencesDwgStandards_SetPreferredDwsFile(swigCPtr, CFxString.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

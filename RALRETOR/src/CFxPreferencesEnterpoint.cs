/*
 * Wraps a native entry-point preferences object and exposes three boolean settings as get and set
 * pairs: remain on screen, angle and distance together, and preset relative point. Calls go
 * through swigCPtr to static RALVENORGlobalsPINVOKE functions. After each call, a pending
 * exception recorded by the native layer is retrieved and thrown, so a call flagged as failed
 * throws instead of returning. The wrapper deletes the native object on Dispose only if it was
 * constructed as owner.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxPreferencesEnterpoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxPreferencesEnterpoint(IntPtr cPtr, bool cMemoryOwn) {
    // cMemoryOwn decides whether Dispose calls delete_CFxPreferencesEnterpoint; with false,
    // Dispose only forgets the pointer.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesEnterpoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesEnterpoint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxPreferencesEnterpoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool GetRemainOnScreen() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesEnterpoint_GetRemainOnScreen(swigCPtr);
    // Checked after the native call, so an error raised there surfaces as a managed exception
    // instead of the returned flag reaching the caller.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetRemainOnScreen(bool bRemain) {
    // bRemain is passed through unchanged, and this wrapper keeps no copy, so each Get call reads
    // from the native object again.
    RALVENORGlobalsPINVOKE.CFxPreferencesEnterpoint_SetRemainOnScreen(swigCPtr, bRemain);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetAngDistTogether() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesEnterpoint_GetAngDistTogether(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetAngDistTogether(bool bTogether) {
    RALVENORGlobalsPINVOKE.CFxPreferencesEnterpoint_SetAngDistTogether(swigCPtr, bTogether);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetPresetRelativePoint() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesEnterpoint_GetPresetRelativePoint(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPresetRelativePoint(bool bPreset) {
    RALVENORGlobalsPINVOKE.CFxPreferencesEnterpoint_SetPresetRelativePoint(swigCPtr, bPreset);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

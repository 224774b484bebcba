/*
 * Wraps a native open and save preferences object and exposes its settings as get and set pairs.
 * These are boolean flags for CRC validation, auto audit, recovery, original format and CTB print
 * mode; int values for proxy image, save-as type and codepage; and a temp file extension held as a
 * CFxString. Every accessor passes swigCPtr to a matching RALVENORGlobalsPINVOKE function, then
 * throws any exception the native layer left pending, so callers see native errors as managed
 * exceptions. The wrapper owns the native object only if constructed with cMemoryOwn true, and
 * Dispose zeroes the handle whether or not it deletes.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxPreferencesOpenSave : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Read by Dispose; protected, so derived wrappers can see whether this instance will delete the
  /// native object.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxPreferencesOpenSave(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesOpenSave obj) {
    // Used when passing this wrapper to native functions; null yields a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesOpenSave() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Skipped when the handle is already zero, so a second Dispose does nothing beyond
      // suppressing finalization again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxPreferencesOpenSave(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool GetFullCRCValidation() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetFullCRCValidation(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetFullCRCValidation(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetFullCRCValidation(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetTempFileExtension() {
    // Each call yields a new CFxString wrapper; the true argument, like cMemoryOwn in this class,
    // marks it as owner of the returned native string.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetTempFileExtension(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetTempFileExtension(CFxString value) {
    // A null value reaches the native setter as a zero handle via getCPtr.
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetTempFileExtension(swigCPtr, CFxString.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetProxyImage() {
    // The int is returned unchanged; no mapping of its values is done here.
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetProxyImage(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetProxyImage(out int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetProxyImage(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetAutoAudit() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetAutoAudit(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetAutoAudit(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetAutoAudit(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetSaveAsType() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetSaveAsType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetSaveAsType(out int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetSaveAsType(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetTryRecovery() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetTryRecovery(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetTryRecovery(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetTryRecovery(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetUseOriginalFormat() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetUseOriginalFormat(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetUseOriginalFormat(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetUseOriginalFormat(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetForceOpenWithCodepage() {
    // The codepage number the native getter reports is returned raw, and the wrapper caches
    // nothing, so each call reads it anew.
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetForceOpenWithCodepage(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetForceOpenWithCodepage(out int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetForceOpenWithCodepage(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetForceOpenWithCtbPrintMode() {
    // Like the other boolean getters, the result is returned only after the pending-exception
    // check, so a native failure throws instead.
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_GetForceOpenWithCtbPrintMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetForceOpenWithCtbPrintMode(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesOpenSave_SetForceOpenWithCtbPrintMode(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

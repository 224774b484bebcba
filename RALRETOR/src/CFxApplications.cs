/*
 * Wraps a native registry of applications. It lists startup, per-document and extended-API entries
 * into vectors the caller supplies, and loads, unloads or finds applications by name. It also
 * indexes them by load order and returns format filter, default format and file description
 * strings. Unlike CFxAppInfo it has no base class, so it stores its own pointer and ownership
 * flag, and its Dispose only deletes and zeroes. Each call passes swigCPtr to
 * RALVENORGlobalsPINVOKE and rethrows any pending native exception.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class CFxApplications : IDisposable {
  private HandleRef  swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is cleared before the delete, so the deletion
  /// happens at most once.
  /// </summary>
  protected bool  swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxApplications(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxApplications obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxApplications() {
    Dispose();
  }

  /// <summary>
  /// No base.Dispose call, since the class derives from nothing but IDisposable.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxApplications(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns nothing: any results reach the caller only through the vector handle it passes in, as
  /// with the two listing calls below.
  /// </summary>
  public virtual void GetStartupSuite(SWIGTYPE_p_std__vectorT_CFxAppInfo_p_t vector) {
    RALVENORGlobalsPINVOKE.CFxApplications_GetStartupSuite(swigCPtr, SWIGTYPE_p_std__vectorT_CFxAppInfo_p_t.getCPtr(vector));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GetApplicationsByDocument(CFxDocument pDoc, SWIGTYPE_p_std__vectorT_CFxAppInfo_p_t vector) {
    RALVENORGlobalsPINVOKE.CFxApplications_GetApplicationsByDocument(swigCPtr, CFxDocument.getCPtr(pDoc), SWIGTYPE_p_std__vectorT_CFxAppInfo_p_t.getCPtr(vector));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GetExtendedApiModules(SWIGTYPE_p_std__vectorT_CFxAppInfo_p_t vector) {
    RALVENORGlobalsPINVOKE.CFxApplications_GetExtendedApiModules(swigCPtr, SWIGTYPE_p_std__vectorT_CFxAppInfo_p_t.getCPtr(vector));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer comes back as null. Otherwise the CFxAppInfo is built with false, so its
  /// Dispose zeroes the handle without deleting the native object.
  /// </summary>
  public virtual CFxAppInfo LoadApplication(CFxDocument pDoc, CFxString lpApplication) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxApplications_LoadApplication(swigCPtr, CFxDocument.getCPtr(pDoc), CFxString.getCPtr(lpApplication));
    CFxAppInfo ret = (cPtr == IntPtr.Zero) ? null : new CFxAppInfo(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool UnloadApplication(CFxDocument pDoc, CFxString lpApplication) {
    bool ret = RALVENORGlobalsPINVOKE.CFxApplications_UnloadApplication(swigCPtr, CFxDocument.getCPtr(pDoc), CFxString.getCPtr(lpApplication));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-or-non-owning wrap as LoadApplication.
  /// </summary>
  public virtual CFxAppInfo FindApplication(CFxString lpApplication) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxApplications_FindApplication(swigCPtr, CFxString.getCPtr(lpApplication));
    CFxAppInfo ret = (cPtr == IntPtr.Zero) ? null : new CFxAppInfo(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetAppCount() {
    int ret = RALVENORGlobalsPINVOKE.CFxApplications_GetAppCount(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// loadOrder is forwarded unchanged, and a zero pointer comes back as null, so check the result.
  /// </summary>
  public virtual CFxAppInfo GetAppInfo(int loadOrder) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxApplications_GetAppInfo(swigCPtr, loadOrder);
    CFxAppInfo ret = (cPtr == IntPtr.Zero) ? null : new CFxAppInfo(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These string getters pass true as the wrapper flag, unlike the CFxAppInfo getters, which pass
  /// false.
  /// </summary>
  public virtual CFxString FormatsFilterString() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxApplications_FormatsFilterString(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString DefaultFormat() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxApplications_DefaultFormat(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString FileDescription(CFxString lpFilename) {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxApplications_FileDescription(swigCPtr, CFxString.getCPtr(lpFilename)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native application-info object through get and set pairs for type, load reasons, file
 * name, application name and description, and the managed flag. It also has pairs for the global,
 * local and group name arrays, plus Load and Save calls against a CFxSettings store and a key.
 * Every member passes swigCPtr to a RALVENORGlobalsPINVOKE function and then rethrows any
 * SWIGPendingException. The object holds two views of one native pointer: the OdRxObject base
 * receives the upcast pointer, while swigCPtr keeps the original for this class's own calls. The
 * nested enums give meaning to the integers the native side returns.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class CFxAppInfo : Teigha.Core.OdRxObject {
  /// <summary>
  /// Holds the pointer as passed in, before upcasting. Dispose zeroes it, so getCPtr afterwards
  /// yields a zero handle.
  /// </summary>
  private HandleRef  swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base, which holds the swigCMemOwn flag that Dispose reads. That field
  /// is not declared in this class, so it comes from OdRxObject.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxAppInfo(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxAppInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxAppInfo obj) {
    // Null maps to a zero HandleRef, so passing a null CFxAppInfo to native code sends a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer and an explicit call share one path. Dispose suppresses finalization, so after
  /// an explicit call the finalizer does not run again.
  /// </summary>
  ~CFxAppInfo() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops a finalizer and an explicit call, or two threads, from both passing the
    // handle check and deleting the object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. Since the lock is re-entrant, this is what
          // keeps a nested call on the same thread from deleting again.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxAppInfo(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. Later calls through a
        // non-owning wrapper therefore pass a zero pointer too.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs on every call, including repeated ones where the handle was already
      // zero.
      base.Dispose();
    }
  }

  public static SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t cast(Teigha.Core.OdRxObject pObj) {
    // The smart-pointer wrapper is created with true, unlike desc, isA and queryX, which pass
    // false.
    SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t(RALVENORGlobalsPINVOKE.CFxAppInfo_cast(Teigha.Core.OdRxObject.getCPtr(pObj)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxAppInfo_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxAppInfo_isA(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result comes back typed only as OdRxObject, so callers cast it to the protocol class
    // they asked for.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxAppInfo_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t createObject() {
    SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t(RALVENORGlobalsPINVOKE.CFxAppInfo_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared without new, this hides object.GetType. Through a CFxAppInfo reference it returns the
  /// application type; through an object reference it returns the runtime System.Type.
  /// </summary>
  public virtual CFxAppInfo.ApplicationType GetType() {
    // The native int is cast unchecked, so a code outside the enum arrives as an unnamed
    // ApplicationType value.
    CFxAppInfo.ApplicationType ret = (CFxAppInfo.ApplicationType)RALVENORGlobalsPINVOKE.CFxAppInfo_GetType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetType(CFxAppInfo.ApplicationType type) {
    // Combined flags pass through as their sum, e.g. eARX | eLISP goes down as 3.
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetType(swigCPtr, (int)type);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxAppInfo.LoadReasons GetLoadReasons() {
    CFxAppInfo.LoadReasons ret = (CFxAppInfo.LoadReasons)RALVENORGlobalsPINVOKE.CFxAppInfo_GetLoadReasons(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetLoadReasons(CFxAppInfo.LoadReasons reasons) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetLoadReasons(swigCPtr, (int)reasons);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built with false, unlike the string getters of CFxApplications, which pass true; GetAppName
  /// and GetAppDesc do the same.
  /// </summary>
  public virtual CFxString GetFileName() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxAppInfo_GetFileName(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetFileName(CFxString strName) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetFileName(swigCPtr, CFxString.getCPtr(strName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetAppName() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxAppInfo_GetAppName(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetAppName(CFxString strName) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetAppName(swigCPtr, CFxString.getCPtr(strName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetAppDesc() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxAppInfo_GetAppDesc(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetAppDesc(CFxString strName) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetAppDesc(swigCPtr, CFxString.getCPtr(strName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetManaged(bool bManaged) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetManaged(swigCPtr, bManaged);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsManaged() {
    bool ret = RALVENORGlobalsPINVOKE.CFxAppInfo_IsManaged(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Load and Save take the same settings and key arguments and report the native bool result.
  /// </summary>
  public virtual bool Load(CFxSettings settings, CFxString strKey) {
    bool ret = RALVENORGlobalsPINVOKE.CFxAppInfo_Load(swigCPtr, CFxSettings.getCPtr(settings), CFxString.getCPtr(strKey));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Save(CFxSettings settings, CFxString strKey) {
    bool ret = RALVENORGlobalsPINVOKE.CFxAppInfo_Save(swigCPtr, CFxSettings.getCPtr(settings), CFxString.getCPtr(strKey));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetGlobalCommandNames(CFxStringArray names) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetGlobalCommandNames(swigCPtr, CFxStringArray.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing: any names reach the caller only through the array it passes in, and the same
  /// holds for the local and group getters.
  /// </summary>
  public virtual void GetGlobalCommandNames(CFxStringArray names) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_GetGlobalCommandNames(swigCPtr, CFxStringArray.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetLocalCommandNames(CFxStringArray names) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetLocalCommandNames(swigCPtr, CFxStringArray.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GetLocalCommandNames(CFxStringArray names) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_GetLocalCommandNames(swigCPtr, CFxStringArray.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetGroupNames(CFxStringArray names) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_SetGroupNames(swigCPtr, CFxStringArray.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GetGroupNames(CFxStringArray names) {
    RALVENORGlobalsPINVOKE.CFxAppInfo_GetGroupNames(swigCPtr, CFxStringArray.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxAppInfo.Status GetStatus() {
    CFxAppInfo.Status ret = (CFxAppInfo.Status)RALVENORGlobalsPINVOKE.CFxAppInfo_GetStatus(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Bit values: eARX 1, eLISP 2, eDLL 4, eDRX 8, and eALL = 1|2|4|8 = 15. Without a [Flags]
/// attribute, ToString on eARX|eDLL (5) prints "5", while 15 prints "eALL".
/// </summary>
public enum ApplicationType {
    eUnknown = 0,
    eARX = (1 << 0),
    eLISP = (1 << 1),
    eDLL = (1 << 2),
    eDRX = (1 << 3),
    eALL = (eARX | eLISP | eDLL | eDRX)
  }

  /// <summary>
  /// Single bits from 1 to 32 with no zero member, so an empty set is the unnamed value 0.
  /// </summary>
  public enum LoadReasons {
    eOnProxyDetection = (1 << 0),
    eOnDWGDirectStartup = (1 << 1),
    eOnCommandInvocation = (1 << 2),
    eOnLoadRequest = (1 << 3),
    eLoadDisabled = (1 << 4),
    eTransparentlyLoadable = (1 << 5)
  }

  /// <summary>
  /// Numbering starts at 1, giving eLoaded 2, eNotFound 3 and eError 4. default(Status) is
  /// therefore 0, which names no member.
  /// </summary>
  public enum Status {
    eUnloaded = 1,
    eLoaded,
    eNotFound,
    eError
  }

}

}

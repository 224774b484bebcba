/*
 * Wraps a native file-data object behind a handle and forwards each getter and setter to a
 * matching native entry point. These cover the read-only flag, filename, file type, DWG and FLX
 * versions, and lock state. After each native call the wrapper checks the pending-exception slot
 * and rethrows anything the native side recorded, so errors surface as managed exceptions right
 * after the call. Instances come from the two Create overloads or from the public constructor.
 * Whether Dispose deletes native memory depends only on the ownership flag given at construction.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxFileData : IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until a
    /// P/Invoke call that receives it returns. Dispose resets it to zero.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object. Dispose clears it before
    /// deleting, so the delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public CFxFileData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxFileData obj) {
      // A null wrapper maps to a zero handle, so Assign(null) passes a null pointer to native code
      // instead of failing with NullReferenceException here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxFileData() {
      // The finalizer takes the same Dispose path, so an owned native object that was never
      // disposed explicitly is deleted when the wrapper is collected.
      Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serialises competing Dispose calls, so the check-then-delete below
    // cannot run twice for one handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxFileData(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so repeat Dispose calls skip this
        // block. Methods called afterwards pass a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including when the handle was already zero, so an explicit Dispose
      // always removes the finalizer call.
      GC.SuppressFinalize(this);
    }
  }

  public virtual CFxFileData Assign(CFxFileData source) {
    // The pointer that native Assign returns is wrapped with ownership false, so disposing the
    // result never deletes that native object.
    CFxFileData ret = new CFxFileData(RALVENORGlobalsPINVOKE.CFxFileData_Assign(swigCPtr, CFxFileData.getCPtr(source)), false);
    // This check follows every native call in the class. It runs before the result is returned, so
    // a caller never receives a value from a call that failed natively.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsReadOnly() {
    bool ret = RALVENORGlobalsPINVOKE.CFxFileData_IsReadOnly(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetReadOnly(bool bReadOnly) {
    RALVENORGlobalsPINVOKE.CFxFileData_SetReadOnly(swigCPtr, bReadOnly);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetFilename() {
    // Ownership false, so disposing the returned CFxString never frees the native string it wraps.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxFileData_GetFilename(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetFilename(CFxString str) {
    RALVENORGlobalsPINVOKE.CFxFileData_SetFilename(swigCPtr, CFxString.getCPtr(str));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declaring GetType here hides object.GetType for calls made through a CFxFileData reference;
  /// cast to object to obtain the System.Type. The native int is cast without a range check, so an
  /// unlisted value comes back as an unnamed FileType.
  /// </summary>
  public virtual CFxFileData.FileType GetType() {
    CFxFileData.FileType ret = (CFxFileData.FileType)RALVENORGlobalsPINVOKE.CFxFileData_GetType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetType(CFxFileData.FileType type) {
    RALVENORGlobalsPINVOKE.CFxFileData_SetType(swigCPtr, (int)type);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.DwgVersion GetDwgVersion() {
    // The native int is cast straight to DwgVersion, with no check that it names a member.
    Teigha.Core.DwgVersion ret = (Teigha.Core.DwgVersion)RALVENORGlobalsPINVOKE.CFxFileData_GetDwgVersion(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDwgVersion(Teigha.Core.DwgVersion version) {
    RALVENORGlobalsPINVOKE.CFxFileData_SetDwgVersion(swigCPtr, (int)version);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxFileData.FlxVersion GetFlxVersion() {
    CFxFileData.FlxVersion ret = (CFxFileData.FlxVersion)RALVENORGlobalsPINVOKE.CFxFileData_GetFlxVersion(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetFlxVersion(CFxFileData.FlxVersion version) {
    RALVENORGlobalsPINVOKE.CFxFileData_SetFlxVersion(swigCPtr, (int)version);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Lock(bool bLock) {
    RALVENORGlobalsPINVOKE.CFxFileData_Lock(swigCPtr, bLock);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsLocked() {
    bool ret = RALVENORGlobalsPINVOKE.CFxFileData_IsLocked(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native state is queried separately from IsLocked, so the two results need not agree.
  /// </summary>
  public virtual bool IsLockedGlobal() {
    bool ret = RALVENORGlobalsPINVOKE.CFxFileData_IsLockedGlobal(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsNewFile() {
    bool ret = RALVENORGlobalsPINVOKE.CFxFileData_IsNewFile(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxFileData Create(CFxString fileName) {
    // The new wrapper has ownership false, and a zero native pointer yields null instead of a
    // wrapper, so callers must check for null.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxFileData_Create__SWIG_0(CFxString.getCPtr(fileName));
    CFxFileData ret = (cPtr == IntPtr.Zero) ? null : new CFxFileData(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxFileData Create() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxFileData_Create__SWIG_1();
    CFxFileData ret = (cPtr == IntPtr.Zero) ? null : new CFxFileData(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxString GetAutoName() {
    // Unlike GetFilename, this string is wrapped with ownership true, so its Dispose or finalizer
    // deletes the native string.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxFileData_GetAutoName(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Members without explicit values count up from zero (kDwg = 0 through kDws = 7), and kUnknown
  /// is -1. SetType sends these integers unchanged to native code.
  /// </summary>
  public enum FileType {
    kDwg,
    kDxf,
    kDxb,
    kFlx,
    kDwf,
    kDwt,
    kShp,
    kDws,
    kUnknown = -1
  }

  /// <summary>
  /// VNR_CURRENT shares the value 14 with VNR70, so GetFlxVersion cannot tell them apart, and
  /// ToString on 14 may print either name.
  /// </summary>
  public enum FlxVersion {
    VNR40 = 4,
    VNR50 = 9,
    VNR60 = 11,
    VNR70 = 14,
    VNR80 = 15,
    VNR_CURRENT = 14
  }

}

}

/*
 * Wraps a native preferences object in a managed class that holds a HandleRef to it and a flag
 * saying whether this wrapper owns that native memory. Each getter and setter passes the stored
 * handle to a matching static call on RALVENORGlobalsPINVOKE. It then checks SWIGPendingException
 * and rethrows any exception recorded during that call. String properties go in as handles taken
 * with CFxString.getCPtr and come out as new CFxString wrappers built with the ownership flag set.
 * Dispose, called directly or by the finalizer, deletes the native object only when this wrapper
 * owns it, then clears the handle so later calls pass a zero handle.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxPreferencesPackAndGo : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while each interop
  /// call runs; it is replaced by a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer as given; pass cMemoryOwn true only when no other wrapper
  /// will delete the same pointer, because every owning wrapper deletes it in Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxPreferencesPackAndGo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a null argument reaches the native call instead of
  /// raising NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesPackAndGo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when the caller never disposed the wrapper, so an owned native object is still
  /// deleted once the wrapper becomes unreachable.
  /// </summary>
  ~CFxPreferencesPackAndGo() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the instance stops two threads that call Dispose together from both seeing a
    // non-zero handle and deleting twice.
    lock(this) {
      // A zero handle means the wrapper is already disposed or was never bound, so a repeated
      // Dispose skips all native work.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that does not own the pointer only drops its handle and leaves the native
        // object alive for its owner.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose cannot reach the
          // delete again for this pointer.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxPreferencesPackAndGo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so any explicit Dispose also cancels the
      // pending finalizer.
      GC.SuppressFinalize(this);
    }
  }

  public virtual ushort GetPackageType() {
    // The pending-exception check runs before the value is returned, so a failed native call
    // throws instead of handing back a meaningless number; every member below uses this
    // call-then-check order.
    ushort ret = RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetPackageType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPackageType(out ushort value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetPackageType(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ushort GetSaveFormat() {
    ushort ret = RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetSaveFormat(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetSaveFormat(out ushort value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetSaveFormat(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetDestFolder() {
    // The result is wrapped with ownership true, so the caller should dispose it. It is built
    // before the exception check, so when that check throws, the wrapper is left to its finalizer.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetDestFolder(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDestFolder(CFxString value) {
    // getCPtr leaves the caller's CFxString and its ownership flag untouched, so the caller still
    // disposes it after the native setter returns.
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetDestFolder(swigCPtr, CFxString.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetDestFile() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetDestFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDestFile(CFxString value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetDestFile(swigCPtr, CFxString.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ushort GetDestAction() {
    ushort ret = RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetDestAction(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDestAction(out ushort value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetDestAction(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ushort GetFilePathOption() {
    ushort ret = RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetFilePathOption(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetFilePathOption(out ushort value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetFilePathOption(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetRootFolder() {
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetRootFolder(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetRootFolder(CFxString value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetRootFolder(swigCPtr, CFxString.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetBindXRef() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetBindXRef(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetBindXRef(bool value) {
    // The bool is passed straight through, and a value the native side rejects surfaces through
    // the check that follows.
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetBindXRef(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ushort GetBindType() {
    ushort ret = RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetBindType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetBindType(out ushort value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetBindType(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetPurgeDatabase() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetPurgeDatabase(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPurgeDatabase(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetPurgeDatabase(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetIncludeFont() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetIncludeFont(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetIncludeFont(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetIncludeFont(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetIncludeUnloadedReferences() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetIncludeUnloadedReferences(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetIncludeUnloadedReferences(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetIncludeUnloadedReferences(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetIncludePrintConfigs() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetIncludePrintConfigs(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetIncludePrintConfigs(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetIncludePrintConfigs(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetSearchPath() {
    // Each call builds a new owning CFxString, so two calls give two separate wrappers, each to be
    // disposed on its own.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_GetSearchPath(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetSearchPath(CFxString value) {
    // A null value reaches the native setter as a zero handle, because getCPtr maps null that way.
    RALVENORGlobalsPINVOKE.CFxPreferencesPackAndGo_SetSearchPath(swigCPtr, CFxString.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Wraps a native drafting-preferences object behind a handle and exposes its snap marker color,
 * marker size and alignment point acquisition settings as int getters and setters. Each accessor
 * passes swigCPtr to a static RALVENORGlobalsPINVOKE function. It then checks SWIGPendingException
 * and rethrows, in managed code, any error flagged during the native call. Dispose runs explicitly
 * or from the finalizer, deletes the native object only when this wrapper owns it, and then zeroes
 * the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxPreferencesDrafting : IDisposable {
  /// <summary>
  /// Holds the native pointer; HandleRef keeps this wrapper reachable for the length of each native
  /// call, so the finalizer cannot run mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; false for a pointer this wrapper only
  /// borrows.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxPreferencesDrafting(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesDrafting obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesDrafting() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Cleared before the delete call, so ownership is given up even if that call throws; a
          // later Dispose then only zeroes the handle.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxPreferencesDrafting(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int GetDynaSnapMarkerColor() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_GetDynaSnapMarkerColor(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDynaSnapMarkerColor(out int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_SetDynaSnapMarkerColor(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetDynaSnapMarkerSize() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_GetDynaSnapMarkerSize(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDynaSnapMarkerSize(out int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_SetDynaSnapMarkerSize(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetAlignmentPointAcquisition() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_GetAlignmentPointAcquisition(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetAlignmentPointAcquisition(out int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_SetAlignmentPointAcquisition(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Exposes a native matrix-toolbar preferences object: an extended-view flag and a preferred column
 * count returned as a uint. Each method is a single forwarded call on swigCPtr, followed by a
 * check of SWIGPendingException. Dispose deletes the native object only when this wrapper owns it,
 * then clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxPreferencesMatrixToolbar : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxPreferencesMatrixToolbar(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesMatrixToolbar obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesMatrixToolbar() {
    // Reaches Dispose only if Dispose was not already called explicitly, since Dispose suppresses
    // finalization.
    Dispose();
  }

  public virtual void Dispose() {
    // lock(this) serializes Dispose, so two concurrent calls cannot both pass the handle check and
    // delete the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxPreferencesMatrixToolbar(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool GetExtendedView() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesMatrixToolbar_GetExtendedView(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetExtendedView(bool bExtended) {
    RALVENORGlobalsPINVOKE.CFxPreferencesMatrixToolbar_SetExtendedView(swigCPtr, bExtended);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint GetPreferredColumnCount() {
    // Being unsigned, the count cannot come back negative; a zero is returned as is, with no
    // substitute value.
    uint ret = RALVENORGlobalsPINVOKE.CFxPreferencesMatrixToolbar_GetPreferredColumnCount(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPreferredColumnCount(out uint iCount) {
    RALVENORGlobalsPINVOKE.CFxPreferencesMatrixToolbar_SetPreferredColumnCount(swigCPtr, out iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

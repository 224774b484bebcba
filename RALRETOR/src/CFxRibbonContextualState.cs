/*
 * Wraps a native contextual state that reports an int type code and an untyped data pointer, and
 * leaves the meaning of both to the caller.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxRibbonContextualState : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxRibbonContextualState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxRibbonContextualState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxRibbonContextualState() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxRibbonContextualState(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This int-returning method hides object.GetType, so calling GetType on a
  /// CFxRibbonContextualState reference yields the native code. Cast to object to get the
  /// System.Type.
  /// </summary>
  public virtual int GetType() {
    int ret = RALVENORGlobalsPINVOKE.CFxRibbonContextualState_GetType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IntPtr GetData() {
    // The raw pointer is returned unwrapped and unowned. Nothing here frees it, and it may be
    // IntPtr.Zero.
    IntPtr ret = RALVENORGlobalsPINVOKE.CFxRibbonContextualState_GetData(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Controls a native script engine through its handle. LoadScript passes it a file name as a
 * CFxString and returns a bool result, PauseScript, ResumeScript and Restart change its run state,
 * and IsActive queries it. Each call rethrows any native error recorded during the call before
 * returning.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxScriptEngine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxScriptEngine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxScriptEngine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxScriptEngine() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls, so the ownership flag is checked and cleared
  /// only once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxScriptEngine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool LoadScript(CFxString scriptFile) {
    // A null scriptFile reaches native code as a zero pointer, and native code decides what the
    // bool means in that case.
    bool ret = RALVENORGlobalsPINVOKE.CFxScriptEngine_LoadScript(swigCPtr, CFxString.getCPtr(scriptFile));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No call order is enforced here, so pause, resume and restart requests go straight to native
  /// code in any state.
  /// </summary>
  public virtual void PauseScript() {
    RALVENORGlobalsPINVOKE.CFxScriptEngine_PauseScript(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ResumeScript() {
    RALVENORGlobalsPINVOKE.CFxScriptEngine_ResumeScript(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Restart() {
    RALVENORGlobalsPINVOKE.CFxScriptEngine_Restart(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsActive() {
    // The state is read from native code on each call and is never cached here.
    bool ret = RALVENORGlobalsPINVOKE.CFxScriptEngine_IsActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

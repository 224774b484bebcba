/*
 * Wraps a native object held by pointer and exposes its operations as virtual methods, each of
 * which forwards the held handle and its arguments to a matching static entry point on
 * RALVENORGlobalsPINVOKE and returns that call's int or pointer result. After every forwarded call
 * the wrapper checks RALVENORGlobalsPINVOKE.SWIGPendingException and throws any exception recorded
 * during the call, so a native failure surfaces as a managed exception. Lifetime is shared state:
 * swigCPtr and swigCMemOwn decide whether Dispose, or the finalizer through Dispose, deletes the
 * native object, and once disposed the handle stays zero for every later call. Most operations
 * come as A and W pairs that differ only in the entry point they call and, where a buffer is
 * involved, in using fdt_resbufA or fdt_resbufW types.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public partial class CFxAPI : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper; passing a HandleRef to a platform invoke keeps the
  /// wrapper reachable until the native call returns, so the finalizer cannot delete the object in
  /// the middle of a call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object; Dispose clears it
  /// before deleting, so the delete runs at most once. It is protected, so derived classes can read
  /// or change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without validating it. With cMemoryOwn true this wrapper
  /// deletes the object on Dispose; with false deletion is left elsewhere, which is how this class
  /// itself wraps the fdt_resbufA and fdt_resbufW pointers it returns. A zero pointer is accepted
  /// and makes Dispose do nothing but suppress finalization.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxAPI(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other code extract the raw handle to pass into native calls; a null object maps to a zero
  /// handle instead of throwing, so a null argument reaches the native side as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxAPI obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it reuses
  /// Dispose so owned native memory is still released when the wrapper is collected.
  /// </summary>
  ~CFxAPI() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serializes an explicit Dispose against the finalizer or another
    // thread, so the ownership check and the delete cannot interleave.
    lock(this) {
      // A zero handle means the object was never attached or is already disposed; repeated Dispose
      // calls skip straight to SuppressFinalize.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so even if delete_CFxAPI throws, a later
          // Dispose will not try to delete the same object again.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxAPI(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so every method
        // called afterwards passes a null native pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, including repeated calls, so the finalizer does not run after a
      // Dispose that returned normally.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Every forwarding method keeps the same order: make the native call with swigCPtr, then check
  /// the pending-exception slot, then return. The check must follow the call because the native
  /// side records an exception there rather than throwing across the boundary; when one is pending,
  /// the returned int is discarded and the recorded exception is thrown instead.
  /// </summary>
  public virtual int fdt_regappA(string applic_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_regappA(swigCPtr, applic_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as fdt_regappA but through the W entry point; the string is handed over as given,
  /// with no conversion in this method.
  /// </summary>
  public virtual int fdt_regappW(string applic_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_regappW(swigCPtr, applic_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both names go to the native side together; neither is checked here, so null or empty strings
  /// reach the entry point unchanged.
  /// </summary>
  public virtual int fdt_registerA(string extfunc, string cfunc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registerA(swigCPtr, extfunc, cfunc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_registerW(string extfunc, string cfunc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registerW(swigCPtr, extfunc, cfunc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The param wrapper is reduced to its raw handle by SWIGTYPE_p_uintptr_t.getCPtr before the
  /// call; this method keeps no reference to the wrapper afterwards.
  /// </summary>
  public virtual int fdt_register_paramA(string extfunc, string cfunc, SWIGTYPE_p_uintptr_t param) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_register_paramA(swigCPtr, extfunc, cfunc, SWIGTYPE_p_uintptr_t.getCPtr(param));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_register_paramW(string extfunc, string cfunc, SWIGTYPE_p_uintptr_t param) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_register_paramW(swigCPtr, extfunc, cfunc, SWIGTYPE_p_uintptr_t.getCPtr(param));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cfunc is passed as the raw handle held by its SWIGTYPE_p_f___int wrapper, not as a managed
  /// delegate.
  /// </summary>
  public virtual int fdt_register_funcA(string extfunc, SWIGTYPE_p_f___int cfunc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_register_funcA(swigCPtr, extfunc, SWIGTYPE_p_f___int.getCPtr(cfunc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_register_funcW(string extfunc, SWIGTYPE_p_f___int cfunc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_register_funcW(swigCPtr, extfunc, SWIGTYPE_p_f___int.getCPtr(cfunc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_unregisterA(string extfunc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_unregisterA(swigCPtr, extfunc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_unregisterW(string extfunc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_unregisterW(swigCPtr, extfunc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// App_ProfileStringLength is forwarded exactly as given; nothing here compares it with the
  /// length of App_ProfileStringValue, so the caller is the only one keeping the two consistent.
  /// </summary>
  public virtual int fdt_getcfgA(string App_ProfileStringName, string App_ProfileStringValue, int App_ProfileStringLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcfgA(swigCPtr, App_ProfileStringName, App_ProfileStringValue, App_ProfileStringLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getcfgW(string App_ProfileStringName, string App_ProfileStringValue, int App_ProfileStringLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcfgW(swigCPtr, App_ProfileStringName, App_ProfileStringValue, App_ProfileStringLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setcfg methods take only a name and a value, with no length argument, unlike the getcfg
  /// methods above.
  /// </summary>
  public virtual int fdt_setcfgA(string Profile_name, string Profile_value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setcfgA(swigCPtr, Profile_name, Profile_value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setcfgW(string Profile_name, string Profile_value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setcfgW(swigCPtr, Profile_name, Profile_value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each loader takes a single file or application name and returns the native int result
  /// unchanged; no path resolution or existence check happens in this class.
  /// </summary>
  public virtual int fdt_loadA(string lisp_file) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_loadA(swigCPtr, lisp_file);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_loadW(string lisp_file) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_loadW(swigCPtr, lisp_file);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_xloadA(string fdt_app) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xloadA(swigCPtr, fdt_app);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_xloadW(string fdt_app) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xloadW(swigCPtr, fdt_app);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_xunloadA(string fdt_app) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xunloadA(swigCPtr, fdt_app);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_xunloadW(string fdt_app) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xunloadW(swigCPtr, fdt_app);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped without ownership (false), so disposing or collecting the
  /// fdt_resbufA never deletes the native buffer; a zero pointer yields null rather than an empty
  /// wrapper.
  /// </summary>
  public virtual fdt_resbufA fdt_getargsA() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getargsA(swigCPtr);
    // The wrapper is built before the exception check; if an exception is pending it is simply
    // dropped, which releases nothing because it does not own the pointer.
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW fdt_getargsW() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getargsW(swigCPtr);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each ret method hands one value, or none, to the native side and returns its int result; this
  /// class does not interpret that result.
  /// </summary>
  public virtual int fdt_retint(int value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retint(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_retreal(double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retreal(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array is passed straight to the native entry point; its length is not checked in this
  /// method.
  /// </summary>
  public virtual int fdt_retpoint(double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retpoint(swigCPtr, point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fdt_retnil, fdt_rett and fdt_retvoid take no value; only the entry point they call differs
  /// between them.
  /// </summary>
  public virtual int fdt_retnil() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retnil(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_rett() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_rett(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_retvoid() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retvoid(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_retstrA(string arg0) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retstrA(swigCPtr, arg0);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_retstrW(string arg0) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retstrW(swigCPtr, arg0);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ename arrives as an opaque SWIGTYPE_p_uintptr_t wrapper and only its raw handle is forwarded.
  /// </summary>
  public virtual int fdt_retname(SWIGTYPE_p_uintptr_t ename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retname(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the raw handle of rbuffer is passed; this call does not change that wrapper's ownership
  /// flag, so whether the buffer is freed later still depends on how the wrapper was created.
  /// </summary>
  public virtual int fdt_retlistA(fdt_resbufA rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retlistA(swigCPtr, fdt_resbufA.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_retlistW(fdt_resbufW rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retlistW(swigCPtr, fdt_resbufW.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_retvalA(fdt_resbufA value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retvalA(swigCPtr, fdt_resbufA.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_retvalW(fdt_resbufW value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_retvalW(swigCPtr, fdt_resbufW.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arguments goes in as a plain buffer handle while rbuffer is a separate wrapper type; the int
  /// result is passed back unchanged, so any buffer produced natively can only come back through
  /// rbuffer.
  /// </summary>
  public virtual int fdt_invokeA(fdt_resbufA arguments, SWIGTYPE_p_p_fdt_resbufA rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_invokeA(swigCPtr, fdt_resbufA.getCPtr(arguments), SWIGTYPE_p_p_fdt_resbufA.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_invokeW(fdt_resbufW arguments, SWIGTYPE_p_p_fdt_resbufW rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_invokeW(swigCPtr, fdt_resbufW.getCPtr(arguments), SWIGTYPE_p_p_fdt_resbufW.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-part shape as fdt_invokeA, except the input is a single string expression instead of
  /// a buffer of arguments.
  /// </summary>
  public virtual int fdt_invoke_lispA(string LISPExpr, SWIGTYPE_p_p_fdt_resbufA evalresrb) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_invoke_lispA(swigCPtr, LISPExpr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(evalresrb));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_invoke_lispW(string LISPExpr, SWIGTYPE_p_p_fdt_resbufW evalresrb) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_invoke_lispW(swigCPtr, LISPExpr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(evalresrb));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like fdt_getargsA, the result is wrapped without ownership and a zero pointer becomes null.
  /// </summary>
  public virtual fdt_resbufA fdt_loadedA() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_loadedA(swigCPtr);
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW fdt_loadedW() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_loadedW(swigCPtr);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same single-name forwarding as fdt_xloadA but through the drx entry points; nothing in this
  /// class links the two families.
  /// </summary>
  public virtual int fdt_drxloadA(string fdt_app) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_drxloadA(swigCPtr, fdt_app);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_drxloadW(string fdt_app) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_drxloadW(swigCPtr, fdt_app);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_drxunloadA(string fdt_app) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_drxunloadA(swigCPtr, fdt_app);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_drxunloadW(string fdt_app) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_drxunloadW(swigCPtr, fdt_app);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The symbol value can come back only through the value wrapper; the int result is passed
  /// through unchanged.
  /// </summary>
  public virtual int fdt_getsymA(string varname, SWIGTYPE_p_p_fdt_resbufA value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getsymA(swigCPtr, varname, SWIGTYPE_p_p_fdt_resbufA.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getsymW(string varname, SWIGTYPE_p_p_fdt_resbufW value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getsymW(swigCPtr, varname, SWIGTYPE_p_p_fdt_resbufW.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// value is passed by raw handle; this call does not change that wrapper's ownership flag, so the
  /// caller keeps whatever responsibility it had for the buffer.
  /// </summary>
  public virtual int fdt_putsymA(string sym_name, fdt_resbufA value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_putsymA(swigCPtr, sym_name, fdt_resbufA.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_putsymW(string sym_name, fdt_resbufW value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_putsymW(swigCPtr, sym_name, fdt_resbufW.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the getcfg methods, iIniNameLength is forwarded without being compared with
  /// lpszIniName.
  /// </summary>
  public virtual int fdt_getininameA(string lpszIniName, int iIniNameLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getininameA(swigCPtr, lpszIniName, iIniNameLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getininameW(string lpszIniName, int iIniNameLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getininameW(swigCPtr, lpszIniName, iIniNameLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The palette names can come back only through the wrapper argument, since the method itself
  /// returns just the int result.
  /// </summary>
  public virtual int fdt_palgetnameslistA(SWIGTYPE_p_p_fdt_resbufA ListOfPaletteNames) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palgetnameslistA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(ListOfPaletteNames));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_palgetnameslistW(SWIGTYPE_p_p_fdt_resbufW ListOfPaletteNames) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palgetnameslistW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(ListOfPaletteNames));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// palload takes a file name, while the palunload, palshow and palhide methods below take a
  /// palette name; each forwards a single string and returns the native int result.
  /// </summary>
  public virtual int fdt_palloadA(string palfilename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palloadA(swigCPtr, palfilename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_palloadW(string palfilename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palloadW(swigCPtr, palfilename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_palunloadA(string palname) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palunloadA(swigCPtr, palname);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_palunloadW(string palname) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palunloadW(swigCPtr, palname);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_palshowA(string palname) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palshowA(swigCPtr, palname);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_palshowW(string palname) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palshowW(swigCPtr, palname);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_palhideA(string palname) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palhideA(swigCPtr, palname);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_palhideW(string palname) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palhideW(swigCPtr, palname);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes nothing besides the held handle.
  /// </summary>
  public virtual int fdt_palopendlg() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_palopendlg(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Toolbar names can come back only through the toolbars wrapper, as with fdt_palgetnameslistA.
  /// </summary>
  public virtual int fdt_toolbarmatrixgetnameslistA(SWIGTYPE_p_p_fdt_resbufA toolbars) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixgetnameslistA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(toolbars));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_toolbarmatrixgetnameslistW(SWIGTYPE_p_p_fdt_resbufW toolbars) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixgetnameslistW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(toolbars));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two fdt_toolbarmatrixtoolbaraddA overloads call distinct entry points, one with index and
  /// one without; the shorter overload supplies no default index on the managed side, so any
  /// default is chosen natively.
  /// </summary>
  public virtual int fdt_toolbarmatrixtoolbaraddA(string toolbar, int index) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_0(swigCPtr, toolbar, index);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_toolbarmatrixtoolbaraddA(string toolbar) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_1(swigCPtr, toolbar);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_toolbarmatrixtoolbaraddW(string toolbar, int index) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbaraddW__SWIG_0(swigCPtr, toolbar, index);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_toolbarmatrixtoolbaraddW(string toolbar) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbaraddW__SWIG_1(swigCPtr, toolbar);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the toolbar name, with no index.
  /// </summary>
  public virtual int fdt_toolbarmatrixtoolbarremoveA(string toolbar) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbarremoveA(swigCPtr, toolbar);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_toolbarmatrixtoolbarremoveW(string toolbar) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbarremoveW(swigCPtr, toolbar);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// state is an opaque SWIGTYPE_p_int wrapper, so a read value can only be reached through that
  /// wrapper; the returned int is passed through unchanged.
  /// </summary>
  public virtual int fdt_toolbarmatrixtoolbarstategetA(string toolbar, SWIGTYPE_p_int state) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbarstategetA(swigCPtr, toolbar, SWIGTYPE_p_int.getCPtr(state));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_toolbarmatrixtoolbarstategetW(string toolbar, SWIGTYPE_p_int state) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbarstategetW(swigCPtr, toolbar, SWIGTYPE_p_int.getCPtr(state));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the getters, state here is a plain int passed by value, so no wrapper is involved in
  /// setting it.
  /// </summary>
  public virtual int fdt_toolbarmatrixtoolbarstatesetA(string toolbar, int state) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbarstatesetA(swigCPtr, toolbar, state);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Exposes part of the CFxAPI native interface to C#: toolbar state, selection sets, alerts,
 * result-buffer lists, commands, environment values, string and raw memory buffers, character
 * tests, notifications and system variables. Every method does the same three things: it forwards
 * its arguments with the object's swigCPtr handle to a matching static entry point in
 * RALVENORGlobalsPINVOKE, checks SWIGPendingException, and returns the native result. Most
 * operations come in A and W pairs that take the same arguments and differ only in entry point
 * and, where result buffers are involved, in using fdt_resbufA or fdt_resbufW. The only state
 * these methods share is swigCPtr, so every call reaches the same native object. Pointer results
 * become proxy objects, null or raw IntPtr values.
 */
namespace RALRETOR {
using System;
using System.Runtime.InteropServices;

public partial class CFxAPI : IDisposable {
  /// <summary>
  /// Forwards the toolbar name and state to the native setter unchanged, with no range check. The
  /// int that comes back is returned as is, so its meaning is defined only on the native side.
  /// </summary>
  public virtual int fdt_toolbarmatrixtoolbarstatesetW(string toolbar, int state) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixtoolbarstatesetW(swigCPtr, toolbar, state);
    // Native code records exceptions in SWIGPendingException instead of throwing them across the
    // boundary. When one is pending after the call, Retrieve returns it and it is thrown here, so
    // ret never reaches the caller. Every method in this file repeats this step right after its
    // native call.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// state is a SWIG pointer proxy, and getCPtr passes its raw handle, so a null proxy becomes a
  /// zero pointer. Whatever native code stores through that pointer is seen through state,
  /// separately from the returned int.
  /// </summary>
  public virtual int fdt_toolbarstategetA(string toolbar, SWIGTYPE_p_int state) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarstategetA(swigCPtr, toolbar, SWIGTYPE_p_int.getCPtr(state));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_toolbarstategetA, with the same arguments and handling. Only the native entry
  /// point differs.
  /// </summary>
  public virtual int fdt_toolbarstategetW(string toolbar, SWIGTYPE_p_int state) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarstategetW(swigCPtr, toolbar, SWIGTYPE_p_int.getCPtr(state));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter counterpart of fdt_toolbarstategetA: state crosses by value as a plain int, so nothing
  /// is written back to the caller.
  /// </summary>
  public virtual int fdt_toolbarstatesetA(string toolbar, int state) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarstatesetA(swigCPtr, toolbar, state);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_toolbarstatesetA.
  /// </summary>
  public virtual int fdt_toolbarstatesetW(string toolbar, int state) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarstatesetW(swigCPtr, toolbar, state);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like fdt_toolbarstategetA but with no toolbar name: only swigCPtr and the handle of state are
  /// forwarded.
  /// </summary>
  public virtual int fdt_toolbarmatrixstategetA(SWIGTYPE_p_int state) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixstategetA(swigCPtr, SWIGTYPE_p_int.getCPtr(state));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_toolbarmatrixstategetA.
  /// </summary>
  public virtual int fdt_toolbarmatrixstategetW(SWIGTYPE_p_int state) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixstategetW(swigCPtr, SWIGTYPE_p_int.getCPtr(state));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter with no name argument; state crosses as a plain int.
  /// </summary>
  public virtual int fdt_toolbarmatrixstatesetA(int state) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixstatesetA(swigCPtr, state);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_toolbarmatrixstatesetA.
  /// </summary>
  public virtual int fdt_toolbarmatrixstatesetW(int state) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarmatrixstatesetW(swigCPtr, state);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A single bool is forwarded with no toolbar name. How it is converted to the native type is set
  /// by the entry point's declaration.
  /// </summary>
  public virtual int fdt_all_toolbars_visibleA(bool visible) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_all_toolbars_visibleA(swigCPtr, visible);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_all_toolbars_visibleW(bool visible) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_all_toolbars_visibleW(swigCPtr, visible);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards toolbar and exists by value. Because exists is neither ref nor out, the caller learns
  /// the outcome only from the int result.
  /// </summary>
  public virtual int fdt_toolbar_existsA(string toolbar, bool exists) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbar_existsA(swigCPtr, toolbar, exists);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_toolbar_existsA.
  /// </summary>
  public virtual int fdt_toolbar_existsW(string toolbar, bool exists) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbar_existsW(swigCPtr, toolbar, exists);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes six values in this order: name, state, x, y, number_of_rows, index_in_toolmatrix. The
  /// wrapper neither validates nor reorders them, so a swapped x and y would reach native code
  /// unnoticed.
  /// </summary>
  public virtual int fdt_toolbarstateA(string toolbar, int state, int x, int y, int number_of_rows, int index_in_toolmatrix) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarstateA(swigCPtr, toolbar, state, x, y, number_of_rows, index_in_toolmatrix);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_toolbarstateA, with the same argument order.
  /// </summary>
  public virtual int fdt_toolbarstateW(string toolbar, int state, int x, int y, int number_of_rows, int index_in_toolmatrix) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toolbarstateW(swigCPtr, toolbar, state, x, y, number_of_rows, index_in_toolmatrix);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// gripset and pickset are pointer-to-pointer proxies, and only their handles are forwarded. Any
  /// lists native code places there are reached through those proxies as fdt_resbufA.
  /// </summary>
  public virtual int fdt_ssgetfirstA(SWIGTYPE_p_p_fdt_resbufA gripset, SWIGTYPE_p_p_fdt_resbufA pickset) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssgetfirstA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(gripset), SWIGTYPE_p_p_fdt_resbufA.getCPtr(pickset));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form taking fdt_resbufW pointer proxies. Proxies from the A family do not compile here
  /// because the types differ.
  /// </summary>
  public virtual int fdt_ssgetfirstW(SWIGTYPE_p_p_fdt_resbufW gripset, SWIGTYPE_p_p_fdt_resbufW pickset) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssgetfirstW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(gripset), SWIGTYPE_p_p_fdt_resbufW.getCPtr(pickset));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no A or W split. Both uintptr_t proxies, unused included, are reduced to handles, so a
  /// null proxy becomes a zero pointer.
  /// </summary>
  public virtual int fdt_sssetfirst(SWIGTYPE_p_uintptr_t pickset, SWIGTYPE_p_uintptr_t unused) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_sssetfirst(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(pickset), SWIGTYPE_p_uintptr_t.getCPtr(unused));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The message string is forwarded unchanged; its encoding for the A entry point comes from the
  /// marshalling declaration.
  /// </summary>
  public virtual int fdt_alertA(string lpszMessage) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_alertA(swigCPtr, lpszMessage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_alertA.
  /// </summary>
  public virtual int fdt_alertW(string lpszMessage) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_alertW(swigCPtr, lpszMessage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the pending-exception check is its only way to signal a problem to managed
  /// code.
  /// </summary>
  public virtual void fdt_failA(string lpszErrorText) {
    RALVENORGlobalsPINVOKE.CFxAPI_fdt_failA(swigCPtr, lpszErrorText);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// W twin of fdt_failA.
  /// </summary>
  public virtual void fdt_failW(string lpszErrorText) {
    RALVENORGlobalsPINVOKE.CFxAPI_fdt_failW(swigCPtr, lpszErrorText);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code becomes null; otherwise a new fdt_resbufA proxy is built. Its
  /// false second argument is SWIG's ownership flag, so disposing the proxy does not free the
  /// native list.
  /// </summary>
  public virtual fdt_resbufA fdt_buildlistA(int itype) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_buildlistA__SWIG_0(swigCPtr, itype);
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    // The proxy is built before this check, so when an exception is pending it is simply dropped
    // unused.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with a va_list proxy, reduced to its raw handle. The __SWIG_0 and __SWIG_1 suffixes
  /// keep the two native entry points apart.
  /// </summary>
  public virtual fdt_resbufA fdt_buildlistA(int itype, SWIGTYPE_p_va_list list) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_buildlistA__SWIG_1(swigCPtr, itype, SWIGTYPE_p_va_list.getCPtr(list));
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of the single-int overload, with the same null and ownership handling but yielding
  /// fdt_resbufW.
  /// </summary>
  public virtual fdt_resbufW fdt_buildlistW(int itype) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_buildlistW__SWIG_0(swigCPtr, itype);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form taking the va_list proxy.
  /// </summary>
  public virtual fdt_resbufW fdt_buildlistW(int itype, SWIGTYPE_p_va_list list) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_buildlistW__SWIG_1(swigCPtr, itype, SWIGTYPE_p_va_list.getCPtr(list));
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-or-proxy conversion as fdt_buildlistA, driven by one int. A zero native pointer
  /// yields null rather than an empty proxy.
  /// </summary>
  public virtual fdt_resbufA fdt_newrbA(int value) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_newrbA(swigCPtr, value);
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_newrbA, returning a non-owning fdt_resbufW.
  /// </summary>
  public virtual fdt_resbufW fdt_newrbW(int value) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_newrbW(swigCPtr, value);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// source_rb goes across as its handle and target_rb as a pointer-to-pointer handle. A copy made
  /// natively is reachable through target_rb, apart from the returned int.
  /// </summary>
  public virtual int fdt_copyresbufA(fdt_resbufA source_rb, SWIGTYPE_p_p_fdt_resbufA target_rb) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_copyresbufA(swigCPtr, fdt_resbufA.getCPtr(source_rb), SWIGTYPE_p_p_fdt_resbufA.getCPtr(target_rb));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_copyresbufA.
  /// </summary>
  public virtual int fdt_copyresbufW(fdt_resbufW source_rb, SWIGTYPE_p_p_fdt_resbufW target_rb) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_copyresbufW(swigCPtr, fdt_resbufW.getCPtr(source_rb), SWIGTYPE_p_p_fdt_resbufW.getCPtr(target_rb));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle of rbuffer is sent. The managed proxy is not cleared by this wrapper, so it
  /// still holds the same pointer afterwards.
  /// </summary>
  public virtual int fdt_relrbA(fdt_resbufA rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_relrbA(swigCPtr, fdt_resbufA.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_relrbA.
  /// </summary>
  public virtual int fdt_relrbW(fdt_resbufW rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_relrbW(swigCPtr, fdt_resbufW.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-int overload using the __SWIG_0 entry point.
  /// </summary>
  public virtual int fdt_commandA(int itype) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_commandA__SWIG_0(swigCPtr, itype);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that also forwards a va_list handle through the __SWIG_1 entry point, the same split
  /// used by fdt_buildlistA.
  /// </summary>
  public virtual int fdt_commandA(int itype, SWIGTYPE_p_va_list list) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_commandA__SWIG_1(swigCPtr, itype, SWIGTYPE_p_va_list.getCPtr(list));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of the single-int overload.
  /// </summary>
  public virtual int fdt_commandW(int itype) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_commandW__SWIG_0(swigCPtr, itype);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form with the va_list handle.
  /// </summary>
  public virtual int fdt_commandW(int itype, SWIGTYPE_p_va_list list) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_commandW__SWIG_1(swigCPtr, itype, SWIGTYPE_p_va_list.getCPtr(list));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a whole fdt_resbufA and forwards its handle, unlike fdt_commandA, which takes an int and
  /// an optional va_list.
  /// </summary>
  public virtual int fdt_cmdA(fdt_resbufA rb_cmd) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_cmdA(swigCPtr, fdt_resbufA.getCPtr(rb_cmd));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_cmdA, taking fdt_resbufW.
  /// </summary>
  public virtual int fdt_cmdW(fdt_resbufW rb_cmd) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_cmdW(swigCPtr, fdt_resbufW.getCPtr(rb_cmd));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no A or W pair; show_dlg crosses as a plain int.
  /// </summary>
  public virtual int fdt_initdialog(int show_dlg) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_initdialog(swigCPtr, show_dlg);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// command_name is forwarded as a managed string, converted by the entry point's declaration.
  /// </summary>
  public virtual int fdt_actcmdA(string command_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_actcmdA(swigCPtr, command_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_actcmdA.
  /// </summary>
  public virtual int fdt_actcmdW(string command_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_actcmdW(swigCPtr, command_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as fdt_actcmdA: one name in, one int out.
  /// </summary>
  public virtual int fdt_delcmdA(string command_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_delcmdA(swigCPtr, command_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_delcmdA.
  /// </summary>
  public virtual int fdt_delcmdW(string command_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_delcmdW(swigCPtr, command_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Primary_Cmd_Name is a char** proxy. Anything native code stores through its handle appears
  /// there, separately from the int result.
  /// </summary>
  public virtual int fdt_getcnameA(string Cmd_Name, SWIGTYPE_p_p_char Primary_Cmd_Name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcnameA(swigCPtr, Cmd_Name, SWIGTYPE_p_p_char.getCPtr(Primary_Cmd_Name));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form, where the second argument is a wchar_t** proxy instead of char**.
  /// </summary>
  public virtual int fdt_getcnameW(string Cmd_Name, SWIGTYPE_p_p_wchar_t Primary_Cmd_Name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcnameW(swigCPtr, Cmd_Name, SWIGTYPE_p_p_wchar_t.getCPtr(Primary_Cmd_Name));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Symbol_Name and Flag pass through unchanged; Flag's accepted values are defined natively.
  /// </summary>
  public virtual int fdt_snvalidA(string Symbol_Name, int Flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_snvalidA(swigCPtr, Symbol_Name, Flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_snvalidA.
  /// </summary>
  public virtual int fdt_snvalidW(string Symbol_Name, int Flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_snvalidW(swigCPtr, Symbol_Name, Flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both strings are forwarded by value, and the int result is the only value returned to the
  /// caller.
  /// </summary>
  public virtual int fdt_fgetenvA(string path_kword, string path) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_fgetenvA(swigCPtr, path_kword, path);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_fgetenvA.
  /// </summary>
  public virtual int fdt_fgetenvW(string path_kword, string path) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_fgetenvW(swigCPtr, path_kword, path);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards five values in order: szVarname, szIni_section, szIni_file, length, szResult. length
  /// is passed on its own and is not derived here from any string.
  /// </summary>
  public virtual int fdt_getenvA(string szVarname, string szIni_section, string szIni_file, int length, string szResult) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getenvA(swigCPtr, szVarname, szIni_section, szIni_file, length, szResult);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_getenvA, with the same argument order.
  /// </summary>
  public virtual int fdt_getenvW(string szVarname, string szIni_section, string szIni_file, int length, string szResult) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getenvW(swigCPtr, szVarname, szIni_section, szIni_file, length, szResult);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name and value strings go across unchanged, and the native int is returned.
  /// </summary>
  public virtual int fdt_setenvA(string szVarname, string szValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setenvA(swigCPtr, szVarname, szValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_setenvA.
  /// </summary>
  public virtual int fdt_setenvW(string szVarname, string szValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setenvW(swigCPtr, szVarname, szValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The A variant gets a managed string straight from the entry point, converted by its
  /// declaration, so no native pointer reaches the caller.
  /// </summary>
  public virtual string fdt_strmallocA(int length) {
    string ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_strmallocA(swigCPtr, length);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string fdt_strmallocW(int length) {
    // The W variant receives a raw pointer and copies it with Marshal.PtrToStringUni, which reads
    // UTF-16 up to the first null character and returns null for a zero pointer. The caller gets a
    // managed copy.
    string ret = Marshal.PtrToStringUni(RALVENORGlobalsPINVOKE.CFxAPI_fdt_strmallocW(swigCPtr, length));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg0 is forwarded. With no return value, only the pending-exception check reports trouble.
  /// </summary>
  public virtual void fdt_strfreeA(string arg0) {
    RALVENORGlobalsPINVOKE.CFxAPI_fdt_strfreeA(swigCPtr, arg0);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// W twin of fdt_strfreeA.
  /// </summary>
  public virtual void fdt_strfreeW(string arg0) {
    RALVENORGlobalsPINVOKE.CFxAPI_fdt_strfreeW(swigCPtr, arg0);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because length is a uint, a negative size cannot be expressed. The native pointer comes back
  /// as a bare IntPtr with no proxy tracking it.
  /// </summary>
  public virtual IntPtr fdt_malloc(uint length) {
    IntPtr ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_malloc(swigCPtr, length);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// buffer is forwarded as a raw IntPtr with no null check in this wrapper.
  /// </summary>
  public virtual void fdt_free(IntPtr buffer) {
    RALVENORGlobalsPINVOKE.CFxAPI_fdt_free(swigCPtr, buffer);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Starts the character-test group, which runs through fdt_iscntrl. Each takes an int and returns
  /// the native int unchanged, with no conversion to bool.
  /// </summary>
  public virtual int fdt_isalpha(int character) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_isalpha(swigCPtr, character);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same single-int pattern as fdt_isalpha.
  /// </summary>
  public virtual int fdt_isupper(int character) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_isupper(swigCPtr, character);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_islower(int character) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_islower(swigCPtr, character);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern; a char argument is widened implicitly to its UTF-16 code as an int.
  /// </summary>
  public virtual int fdt_isdigit(int character) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_isdigit(swigCPtr, character);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_isxdigit(int character) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_isxdigit(swigCPtr, character);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern; the result is returned as an int, not a bool.
  /// </summary>
  public virtual int fdt_isspace(int character) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_isspace(swigCPtr, character);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_ispunct(int character) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ispunct(swigCPtr, character);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_isalnum(int character) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_isalnum(swigCPtr, character);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same single-int pattern as the other tests.
  /// </summary>
  public virtual int fdt_isprint(int character) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_isprint(swigCPtr, character);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_isgraph(int character) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_isgraph(swigCPtr, character);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_iscntrl(int character) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_iscntrl(swigCPtr, character);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Case mapping returns an int, so the caller must cast it back to char if needed; fdt_tolower
  /// below works the same way.
  /// </summary>
  public virtual int fdt_toupper(int character) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_toupper(swigCPtr, character);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_tolower(int character) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tolower(swigCPtr, character);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards iReason with a message string.
  /// </summary>
  public virtual int fdti_notify(int iReason, string lpszMassage) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdti_notify(swigCPtr, iReason, lpszMassage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant of fdti_notify that sends an int code in place of the message string.
  /// </summary>
  public virtual int fdti_notify_short(int iReason, int iCode) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdti_notify_short(swigCPtr, iReason, iCode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The variable name goes across as a string and the value as an fdt_resbufA handle; a null
  /// pValue becomes a zero pointer through getCPtr.
  /// </summary>
  public virtual int fdt_setvarA(string lpszSysVar, fdt_resbufA pValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setvarA(swigCPtr, lpszSysVar, fdt_resbufA.getCPtr(pValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W twin of fdt_setvarA, taking an fdt_resbufW value.
  /// </summary>
  public virtual int fdt_setvarW(string lpszSysVar, fdt_resbufW pValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setvarW(swigCPtr, lpszSysVar, fdt_resbufW.getCPtr(pValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Forwards each call on a CFxAPI instance to a matching native entry point in
 * RALVENORGlobalsPINVOKE. Each call passes the instance's own native pointer swigCPtr first, then
 * the arguments, with SWIG proxy arguments unwrapped by getCPtr. After the native call returns,
 * every method checks the shared SWIGPendingException state and rethrows any exception the native
 * side queued, so a native error surfaces as a managed exception rather than only as a return
 * code. Most operations come in A and W pairs that differ only in the entry point and the resbuf
 * proxy type they use. Results come back as int or double return values, through caller-supplied
 * arrays and pointer proxies, or as resbuf proxies built around returned native pointers.
 */
namespace RALRETOR {
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;

public partial class CFxAPI : IDisposable {

  /// <summary>
  /// Passes the native pointer wrapped by the ename proxy and returns the native int status
  /// unchanged; the wrapper adds no checks of its own on ename.
  /// </summary>
  public virtual int fdt_entupd(SWIGTYPE_p_uintptr_t ename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entupd(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    // Pending is read only after the native call has returned, so ret is already computed; when an
    // exception is queued it is thrown and ret is discarded. The same order holds in every method
    // below.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same call shape as fdt_entupd: ename's native pointer goes in and the native int comes back
  /// untouched.
  /// </summary>
  public virtual int fdt_entcheck(SWIGTYPE_p_uintptr_t ename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entcheck(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// point goes to the native call as the caller's double array and its length is not checked here,
  /// so the caller must size it for whatever the native side reads or writes; the int return is the
  /// only status.
  /// </summary>
  public virtual int fdt_entselA(string prompt, SWIGTYPE_p_uintptr_t ename, double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entselA(swigCPtr, prompt, SWIGTYPE_p_uintptr_t.getCPtr(ename), point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_entselA with identical arguments; only the native entry point differs.
  /// </summary>
  public virtual int fdt_entselW(string prompt, SWIGTYPE_p_uintptr_t ename, double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entselW(swigCPtr, prompt, SWIGTYPE_p_uintptr_t.getCPtr(ename), point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Besides prompt, ename and refents are SWIG pointer proxies, point_rslt is a plain array, and
  /// matrix is a proxy typed as a pointer to rows of four doubles; each proxy is unwrapped with
  /// getCPtr before the call.
  /// </summary>
  public virtual int fdt_nentselA(string prompt, SWIGTYPE_p_uintptr_t ename, double[] point_rslt, SWIGTYPE_p_a_4__double matrix, SWIGTYPE_p_p_fdt_resbufA refents) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_nentselA(swigCPtr, prompt, SWIGTYPE_p_uintptr_t.getCPtr(ename), point_rslt, SWIGTYPE_p_a_4__double.getCPtr(matrix), SWIGTYPE_p_p_fdt_resbufA.getCPtr(refents));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors fdt_nentselA, but refents wraps a pointer to a pointer to fdt_resbufW, so proxies from
  /// the A family cannot be passed here.
  /// </summary>
  public virtual int fdt_nentselW(string prompt, SWIGTYPE_p_uintptr_t ename, double[] point_rslt, SWIGTYPE_p_a_4__double matrix, SWIGTYPE_p_p_fdt_resbufW refents) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_nentselW(swigCPtr, prompt, SWIGTYPE_p_uintptr_t.getCPtr(ename), point_rslt, SWIGTYPE_p_a_4__double.getCPtr(matrix), SWIGTYPE_p_p_fdt_resbufW.getCPtr(refents));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds an int flag between point_rslt and matrix; the flag is forwarded unchanged and any
  /// meaning of its values lies with the native side.
  /// </summary>
  public virtual int fdt_nentselpA(string prompt, SWIGTYPE_p_uintptr_t ename, double[] point_rslt, int flag, SWIGTYPE_p_a_4__double matrix, SWIGTYPE_p_p_fdt_resbufA refents) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_nentselpA(swigCPtr, prompt, SWIGTYPE_p_uintptr_t.getCPtr(ename), point_rslt, flag, SWIGTYPE_p_a_4__double.getCPtr(matrix), SWIGTYPE_p_p_fdt_resbufA.getCPtr(refents));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_nentselpA; the argument order, including where flag sits, matches exactly.
  /// </summary>
  public virtual int fdt_nentselpW(string prompt, SWIGTYPE_p_uintptr_t ename, double[] point_rslt, int flag, SWIGTYPE_p_a_4__double matrix, SWIGTYPE_p_p_fdt_resbufW refents) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_nentselpW(swigCPtr, prompt, SWIGTYPE_p_uintptr_t.getCPtr(ename), point_rslt, flag, SWIGTYPE_p_a_4__double.getCPtr(matrix), SWIGTYPE_p_p_fdt_resbufW.getCPtr(refents));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the native pointers of sname and ename in that order; swapping the arguments changes
  /// what the native side receives.
  /// </summary>
  public virtual int fdt_hatch(SWIGTYPE_p_uintptr_t sname, SWIGTYPE_p_uintptr_t ename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_hatch(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(sname), SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an fdt_resbufA proxy or null; the table type string and flag are the only inputs.
  /// </summary>
  public virtual fdt_resbufA fdt_tblnextA(string tbl_type, int flag) {
    // The native result arrives as a raw IntPtr; IntPtr.Zero is the only value treated as no
    // result.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblnextA(swigCPtr, tbl_type, flag);
    // A zero pointer yields null, so callers must null-check before use. Otherwise the proxy is
    // built with false as SWIG's memory-ownership flag, so disposing the proxy does not free the
    // native buffer.
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    // The proxy is created before this check, so when a native exception is pending the new proxy
    // is dropped and the exception propagates instead of a result.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-or-unowned-proxy pattern as fdt_tblnextA, producing an fdt_resbufW instead.
  /// </summary>
  public virtual fdt_resbufW fdt_tblnextW(string tbl_type, int flag) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblnextW(swigCPtr, tbl_type, flag);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// item_name and setnext are forwarded alongside tbl_type; setnext is a plain int whose meaning
  /// comes only from the native code.
  /// </summary>
  public virtual fdt_resbufA fdt_tblsearchA(string tbl_type, string item_name, int setnext) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblsearchA(swigCPtr, tbl_type, item_name, setnext);
    // As in fdt_tblnextA, a zero native pointer maps to null and any other pointer to a proxy that
    // does not own its memory.
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_tblsearchA, with the same null handling for a zero native pointer.
  /// </summary>
  public virtual fdt_resbufW fdt_tblsearchW(string tbl_type, string item_name, int setnext) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblsearchW(swigCPtr, tbl_type, item_name, setnext);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the lookups above, this one reports through ename's pointer proxy and an int status
  /// instead of a returned resbuf.
  /// </summary>
  public virtual int fdt_tblobjnameA(string tbl_type, string item_name, SWIGTYPE_p_uintptr_t ename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblobjnameA(swigCPtr, tbl_type, item_name, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_tblobjnameA; tbl_type, item_name and ename are forwarded in the same order.
  /// </summary>
  public virtual int fdt_tblobjnameW(string tbl_type, string item_name, SWIGTYPE_p_uintptr_t ename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblobjnameW(swigCPtr, tbl_type, item_name, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the native pointer behind tbl_record; the wrapper does not validate the record,
  /// and the native int status is returned.
  /// </summary>
  public virtual int fdt_tblmodA(fdt_resbufA tbl_record) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblmodA(swigCPtr, fdt_resbufA.getCPtr(tbl_record));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form; tbl_record must be an fdt_resbufW proxy, so records from the A family cannot be passed
  /// here.
  /// </summary>
  public virtual int fdt_tblmodW(fdt_resbufW tbl_record) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblmodW(swigCPtr, fdt_resbufW.getCPtr(tbl_record));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as fdt_tblmodA: a single record pointer goes in and an int status comes out.
  /// </summary>
  public virtual int fdt_tblmakeA(fdt_resbufA tbl_record) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblmakeA(swigCPtr, fdt_resbufA.getCPtr(tbl_record));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_tblmakeA, taking an fdt_resbufW record.
  /// </summary>
  public virtual int fdt_tblmakeW(fdt_resbufW tbl_record) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblmakeW(swigCPtr, fdt_resbufW.getCPtr(tbl_record));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two strings go in and an int status comes out; no proxy unwrapping is needed because only
  /// managed strings and the instance pointer cross the boundary.
  /// </summary>
  public virtual int fdt_tblsetA(string tbl_type, string item_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblsetA(swigCPtr, tbl_type, item_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_tblsetA with the same two string arguments.
  /// </summary>
  public virtual int fdt_tblsetW(string tbl_type, string item_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblsetW(swigCPtr, tbl_type, item_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// old_name precedes new_name in the forwarded call; the wrapper keeps that order and does not
  /// check that the names differ.
  /// </summary>
  public virtual int fdt_tblrenA(string tbl_type, string old_name, string new_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblrenA(swigCPtr, tbl_type, old_name, new_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_tblrenA with the same argument order.
  /// </summary>
  public virtual int fdt_tblrenW(string tbl_type, string old_name, string new_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblrenW(swigCPtr, tbl_type, old_name, new_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards tbl_type and item_name and returns the native int as is.
  /// </summary>
  public virtual int fdt_tbldelA(string tbl_type, string item_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tbldelA(swigCPtr, tbl_type, item_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_tbldelA with the same two string arguments.
  /// </summary>
  public virtual int fdt_tbldelW(string tbl_type, string item_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tbldelW(swigCPtr, tbl_type, item_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only tbl_type and an int flag are forwarded; no item name is involved.
  /// </summary>
  public virtual int fdt_tblpurgeA(string tbl_type, int flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblpurgeA(swigCPtr, tbl_type, flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_tblpurgeA; flag is forwarded unchanged.
  /// </summary>
  public virtual int fdt_tblpurgeW(string tbl_type, int flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblpurgeW(swigCPtr, tbl_type, flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int directly; any mapping from that value to a yes-or-no answer is left to
  /// the caller.
  /// </summary>
  public virtual int fdt_tblcheckrefA(string tbl_type, string item_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblcheckrefA(swigCPtr, tbl_type, item_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_tblcheckrefA, returning the same raw int.
  /// </summary>
  public virtual int fdt_tblcheckrefW(string tbl_type, string item_name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tblcheckrefW(swigCPtr, tbl_type, item_name);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Six arguments reach the native call in this order: two from/to point pairs, the int flag, then
  /// point_rslt; all four input points and the result use the plain double-array form.
  /// </summary>
  public virtual int fdt_inters(double[] from_pt1, double[] to_pt1, double[] from_pt2, double[] to_pt2, int flag, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_inters(swigCPtr, from_pt1, to_pt1, from_pt2, to_pt2, flag, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native double itself instead of an int status, so there is no separate success
  /// code; a queued native exception is still rethrown.
  /// </summary>
  public virtual double fdt_angle(double[] point1, double[] point2) {
    double ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_angle(swigCPtr, point1, point2);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as fdt_angle: point1 then point2, with the double result returned directly.
  /// </summary>
  public virtual double fdt_distance(double[] point1, double[] point2) {
    double ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_distance(swigCPtr, point1, point2);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// void method: the result reaches the caller only through point_rslt, and the pending-exception
  /// check still follows the call.
  /// </summary>
  public virtual void fdt_polar(double[] point, double angle, double distance, double[] point_rslt) {
    RALVENORGlobalsPINVOKE.CFxAPI_fdt_polar(swigCPtr, point, angle, distance, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// value and keywords are forwarded as given, and the native int status comes back unchanged.
  /// </summary>
  public virtual int fdt_initgetA(int value, string keywords) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_initgetA(swigCPtr, value, keywords);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_initgetA with the same two arguments.
  /// </summary>
  public virtual int fdt_initgetW(int value, string keywords) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_initgetW(swigCPtr, value, keywords);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// point is an array, while angle_rslt is a SWIGTYPE_p_double proxy, so the angle lands in native
  /// memory behind that proxy rather than in a managed field.
  /// </summary>
  public virtual int fdt_getangleA(double[] point, string prompt, SWIGTYPE_p_double angle_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getangleA(swigCPtr, point, prompt, SWIGTYPE_p_double.getCPtr(angle_rslt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_getangleA; angle_rslt is handled the same way.
  /// </summary>
  public virtual int fdt_getangleW(double[] point, string prompt, SWIGTYPE_p_double angle_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getangleW(swigCPtr, point, prompt, SWIGTYPE_p_double.getCPtr(angle_rslt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike fdt_getangleA, the result here is a point, written through the point_rslt array rather
  /// than a pointer proxy.
  /// </summary>
  public virtual int fdt_getcornerA(double[] point, string prompt, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcornerA(swigCPtr, point, prompt, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_getcornerA with the same input and output arrays.
  /// </summary>
  public virtual int fdt_getcornerW(double[] point, string prompt, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcornerW(swigCPtr, point, prompt, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// distance is a double pointer proxy like angle_rslt in fdt_getangleA; the method returns the
  /// native status, not the distance.
  /// </summary>
  public virtual int fdt_getdistA(double[] point, string prompt, SWIGTYPE_p_double distance) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getdistA(swigCPtr, point, prompt, SWIGTYPE_p_double.getCPtr(distance));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_getdistA; the distance still travels through the proxy.
  /// </summary>
  public virtual int fdt_getdistW(double[] point, string prompt, SWIGTYPE_p_double distance) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getdistW(swigCPtr, point, prompt, SWIGTYPE_p_double.getCPtr(distance));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument layout as fdt_getdistA, with orientation as the double pointer proxy.
  /// </summary>
  public virtual int fdt_getorientA(double[] point, string prompt, SWIGTYPE_p_double orientation) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getorientA(swigCPtr, point, prompt, SWIGTYPE_p_double.getCPtr(orientation));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_getorientA with the same layout.
  /// </summary>
  public virtual int fdt_getorientW(double[] point, string prompt, SWIGTYPE_p_double orientation) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getorientW(swigCPtr, point, prompt, SWIGTYPE_p_double.getCPtr(orientation));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors fdt_getcornerA: an input array, the prompt, then an output array.
  /// </summary>
  public virtual int fdt_getpointA(double[] point, string prompt, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getpointA(swigCPtr, point, prompt, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_getpointA with the same arrays.
  /// </summary>
  public virtual int fdt_getpointW(double[] point, string prompt, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getpointW(swigCPtr, point, prompt, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// int_rslt is a SWIGTYPE_p_int proxy, and its native pointer is what the native call receives.
  /// </summary>
  public virtual int fdt_getintA(string prompt, SWIGTYPE_p_int int_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getintA(swigCPtr, prompt, SWIGTYPE_p_int.getCPtr(int_rslt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_getintA with the same int pointer proxy.
  /// </summary>
  public virtual int fdt_getintW(string prompt, SWIGTYPE_p_int int_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getintW(swigCPtr, prompt, SWIGTYPE_p_int.getCPtr(int_rslt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// keyword is passed together with iSize, a uint forwarded unchanged; the wrapper does not
  /// compare iSize with keyword's length.
  /// </summary>
  public virtual int fdt_getkwordA(string prompt, string keyword, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getkwordA(swigCPtr, prompt, keyword, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_getkwordA; keyword and iSize are forwarded as given.
  /// </summary>
  public virtual int fdt_getkwordW(string prompt, string keyword, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getkwordW(swigCPtr, prompt, keyword, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same layout as fdt_getintA, with a double pointer proxy in place of the int one.
  /// </summary>
  public virtual int fdt_getrealA(string prompt, SWIGTYPE_p_double real_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getrealA(swigCPtr, prompt, SWIGTYPE_p_double.getCPtr(real_rslt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_getrealA with the same double pointer proxy.
  /// </summary>
  public virtual int fdt_getrealW(string prompt, SWIGTYPE_p_double real_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getrealW(swigCPtr, prompt, SWIGTYPE_p_double.getCPtr(real_rslt));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no prompt; only keyword and its iSize are forwarded.
  /// </summary>
  public virtual int fdt_getinputA(string keyword, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getinputA(swigCPtr, keyword, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_getinputA with the same two arguments.
  /// </summary>
  public virtual int fdt_getinputW(string keyword, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getinputW(swigCPtr, keyword, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// flag comes first, then prompt, string_rslt and iSize, all forwarded in that order; the wrapper
  /// does not check string_rslt against iSize.
  /// </summary>
  public virtual int fdt_getstringA(int flag, string prompt, string string_rslt, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getstringA(swigCPtr, flag, prompt, string_rslt, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_getstringA with the same argument order.
  /// </summary>
  public virtual int fdt_getstringW(int flag, string prompt, string string_rslt, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getstringW(swigCPtr, flag, prompt, string_rslt, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes nothing beyond the instance pointer and returns nothing; only the pending-exception
  /// check follows the call.
  /// </summary>
  public virtual void fdt_setosnapinactive() {
    RALVENORGlobalsPINVOKE.CFxAPI_fdt_setosnapinactive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Argument-free int query; the native value is returned unchanged.
  /// </summary>
  public virtual int fdt_usrbrk() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_usrbrk(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A single string goes in and an int status comes out.
  /// </summary>
  public virtual int fdt_menucmdA(string pString) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_menucmdA(swigCPtr, pString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_menucmdA with the same single string.
  /// </summary>
  public virtual int fdt_menucmdW(string pString) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_menucmdW(swigCPtr, pString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both file names are managed strings forwarded as given; the int return is the only status.
  /// </summary>
  public virtual int fdt_findfileA(string lpszFilename, string lpszResultFilename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_findfileA(swigCPtr, lpszFilename, lpszResultFilename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_findfileA with the same two strings.
  /// </summary>
  public virtual int fdt_findfileW(string lpszFilename, string lpszResultFilename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_findfileW(swigCPtr, lpszFilename, lpszResultFilename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three strings and an int flags value precede pResultFilename, whose native resbuf pointer is
  /// passed via getCPtr.
  /// </summary>
  public virtual int fdt_getfiledA(string lpszTitle, string lpszDefault, string lpszExtension, int flags, fdt_resbufA pResultFilename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getfiledA(swigCPtr, lpszTitle, lpszDefault, lpszExtension, flags, fdt_resbufA.getCPtr(pResultFilename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The W form takes an fdt_resbufW for the result, matching the W entry point.
  /// </summary>
  public virtual int fdt_getfiledW(string lpszTitle, string lpszDefault, string lpszExtension, int flags, fdt_resbufW pResultFilename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getfiledW(swigCPtr, lpszTitle, lpszDefault, lpszExtension, flags, fdt_resbufW.getCPtr(pResultFilename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// handle is a managed string and ename a pointer proxy; the native int status is returned.
  /// </summary>
  public virtual int fdt_handentA(string handle, SWIGTYPE_p_uintptr_t ename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_handentA(swigCPtr, handle, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_handentA with the same two arguments.
  /// </summary>
  public virtual int fdt_handentW(string handle, SWIGTYPE_p_uintptr_t ename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_handentW(swigCPtr, handle, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// origin_cs and target_cs are resbuf proxies passed by native pointer, disp_mode is an int, and
  /// the input and result points are separate double arrays.
  /// </summary>
  public virtual int fdt_transA(double[] point, fdt_resbufA origin_cs, fdt_resbufA target_cs, int disp_mode, double[] rslt_point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_transA(swigCPtr, point, fdt_resbufA.getCPtr(origin_cs), fdt_resbufA.getCPtr(target_cs), disp_mode, rslt_point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_transA; both coordinate-system arguments must be fdt_resbufW proxies.
  /// </summary>
  public virtual int fdt_transW(double[] point, fdt_resbufW origin_cs, fdt_resbufW target_cs, int disp_mode, double[] rslt_point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_transW(swigCPtr, point, fdt_resbufW.getCPtr(origin_cs), fdt_resbufW.getCPtr(target_cs), disp_mode, rslt_point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ename's native pointer and the int mode are forwarded, and the native int comes back
  /// unchanged.
  /// </summary>
  public virtual int fdt_redraw(SWIGTYPE_p_uintptr_t ename, int mode) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_redraw(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), mode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the instance pointer is passed, so the call acts on whatever native state swigCPtr refers
  /// to.
  /// </summary>
  public virtual int fdt_regen() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_regen(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

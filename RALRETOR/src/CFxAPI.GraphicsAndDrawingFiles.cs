/*
 * Forwards calls on a native CFxAPI object to matching static entry points in
 * RALVENORGlobalsPINVOKE, passing swigCPtr, the one native handle that every method here shares.
 * Proxy-typed arguments are unwrapped with their getCPtr helpers. Strings, numbers and double
 * arrays go to the P/Invoke layer as they are. After each native call the method checks
 * SWIGPendingException and rethrows anything the native side queued, so an error recorded during
 * the call surfaces as a C# exception before the return value is seen. Otherwise the native result
 * comes back unchanged, and no method here keeps state of its own or enforces an order of calls.
 */
using System;

namespace RALRETOR {
public partial class CFxAPI : IDisposable {
  /// <summary>
  /// The two fdt_grreadA overloads differ only in bTrack. This one passes it and calls the __SWIG_0
  /// entry point, so its parameter list must keep matching that native signature. type and result
  /// are proxies whose native pointers are passed, so anything the native side writes there is
  /// reached through those same objects, not through the return value.
  /// </summary>
  public virtual int fdt_grreadA(int flag, SWIGTYPE_p_int type, fdt_resbufA result, bool bTrack) {
    // The entry point is a static method, so the native object it acts on must be named explicitly
    // through swigCPtr. Each getCPtr turns a proxy into the raw pointer the P/Invoke layer can
    // carry.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grreadA__SWIG_0(swigCPtr, flag, SWIGTYPE_p_int.getCPtr(type), fdt_resbufA.getCPtr(result), bTrack);
    // Checking Pending right after the call, before returning, is what turns an error queued on
    // the native side into a thrown exception. Without it, ret would come back as though nothing
    // had been reported, and the queued exception would stay unretrieved.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The int goes back without interpretation; callers, not this wrapper, decide which values
    // mean success.
    return ret;
  }

  /// <summary>
  /// This shorter overload calls __SWIG_1 and sends no bTrack at all. What happens to tracking in
  /// that case is settled on the native side, not by a C# default value.
  /// </summary>
  public virtual int fdt_grreadA(int flag, SWIGTYPE_p_int type, fdt_resbufA result) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grreadA__SWIG_1(swigCPtr, flag, SWIGTYPE_p_int.getCPtr(type), fdt_resbufA.getCPtr(result));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors fdt_grreadA but takes fdt_resbufW, so an fdt_resbufA buffer cannot be passed here. The
  /// type of result picks the A or W family at compile time.
  /// </summary>
  public virtual int fdt_grreadW(int flag, SWIGTYPE_p_int type, fdt_resbufW result, bool bTrack) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grreadW__SWIG_0(swigCPtr, flag, SWIGTYPE_p_int.getCPtr(type), fdt_resbufW.getCPtr(result), bTrack);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As in the A form, this overload omits bTrack and routes to __SWIG_1 instead of __SWIG_0.
  /// </summary>
  public virtual int fdt_grreadW(int flag, SWIGTYPE_p_int type, fdt_resbufW result) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grreadW__SWIG_1(swigCPtr, flag, SWIGTYPE_p_int.getCPtr(type), fdt_resbufW.getCPtr(result));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper holds no capture flag of its own. Nothing in C# stops fdt_release_grread from
  /// being called without a prior capture, or twice, so that pairing is left to the caller and the
  /// native code.
  /// </summary>
  public virtual int fdt_capture_grread() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_capture_grread(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror of fdt_capture_grread, with the same lack of C# bookkeeping; the native result is the
  /// only sign of whether a release matched a capture.
  /// </summary>
  public virtual int fdt_release_grread() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_release_grread(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// point1 and point2 are handed over as the caller's arrays, with no null or length check. The
  /// caller must supply arrays of whatever size the native routine reads.
  /// </summary>
  public virtual int fdt_grdraw(double[] point1, double[] point2, int color, int flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grdraw(swigCPtr, point1, point2, color, flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// matrix is an opaque proxy whose type name describes rows of four doubles. C# code cannot fill
  /// it from a double[,] here, only pass a proxy it already holds. vlist likewise travels only as
  /// its native pointer.
  /// </summary>
  public virtual int fdt_grvecsA(fdt_resbufA vlist, SWIGTYPE_p_a_4__double matrix) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grvecsA(swigCPtr, fdt_resbufA.getCPtr(vlist), SWIGTYPE_p_a_4__double.getCPtr(matrix));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_grvecsW(fdt_resbufW vlist, SWIGTYPE_p_a_4__double matrix) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grvecsW(swigCPtr, fdt_resbufW.getCPtr(vlist), SWIGTYPE_p_a_4__double.getCPtr(matrix));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three fdt_grtextA overloads drop trailing pointer arguments one at a time, and each calls
  /// its own entry point (__SWIG_0, __SWIG_1, __SWIG_2). Choosing an overload therefore chooses the
  /// native function, not just which arguments get defaults.
  /// </summary>
  public virtual int fdt_grtextA(string arg0, SWIGTYPE_p_int pBox, SWIGTYPE_p_int pHighlight) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grtextA__SWIG_0(swigCPtr, arg0, SWIGTYPE_p_int.getCPtr(pBox), SWIGTYPE_p_int.getCPtr(pHighlight));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pHighlight is left out entirely rather than passed as a null proxy, and the call goes to
  /// __SWIG_1.
  /// </summary>
  public virtual int fdt_grtextA(string arg0, SWIGTYPE_p_int pBox) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grtextA__SWIG_1(swigCPtr, arg0, SWIGTYPE_p_int.getCPtr(pBox));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string crosses over; pBox and pHighlight are both absent from the __SWIG_2 call.
  /// </summary>
  public virtual int fdt_grtextA(string arg0) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grtextA__SWIG_2(swigCPtr, arg0);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same three-way split as fdt_grtextA. Because the A and W forms have identical C# signatures,
  /// only the method name decides which native entry point receives arg0.
  /// </summary>
  public virtual int fdt_grtextW(string arg0, SWIGTYPE_p_int pBox, SWIGTYPE_p_int pHighlight) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grtextW__SWIG_0(swigCPtr, arg0, SWIGTYPE_p_int.getCPtr(pBox), SWIGTYPE_p_int.getCPtr(pHighlight));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_grtextW(string arg0, SWIGTYPE_p_int pBox) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grtextW__SWIG_1(swigCPtr, arg0, SWIGTYPE_p_int.getCPtr(pBox));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_grtextW(string arg0) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grtextW__SWIG_2(swigCPtr, arg0);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes nothing but the handle. The int result is the only feedback, since no C# state is
  /// touched.
  /// </summary>
  public virtual int fdt_grclear() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_grclear(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// point_rslt is passed as the caller's own array. The wrapper allocates nothing, so the array
  /// must already exist before the call, and passing the same array for point and point_rslt hands
  /// the native side one buffer twice.
  /// </summary>
  public virtual int fdt_osnapA(double[] point, string osnap_key, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_osnapA(swigCPtr, point, osnap_key, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same C# signature as fdt_osnapA. Switching between the two changes only the entry point, so
  /// osnap_key is marshaled under whatever rules that entry point declares.
  /// </summary>
  public virtual int fdt_osnapW(double[] point, string osnap_key, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_osnapW(swigCPtr, point, osnap_key, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an int flag where fdt_osnapA takes a key string. The snap-mode lookups report through
  /// short proxies, and a short widens into this int without loss, for example -1 stays -1.
  /// </summary>
  public virtual int fdt_osnap_mode(double[] point, int osmode_flag, double[] point_rslt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_osnap_mode(swigCPtr, point, osmode_flag, point_rslt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// osmode_flag is a pointer proxy to a short, not a C# short. Any mode found travels through it,
  /// and ret is a separate value.
  /// </summary>
  public virtual int fdt_getsnapmodeA(string osnap_key, SWIGTYPE_p_short osmode_flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getsnapmodeA(swigCPtr, osnap_key, SWIGTYPE_p_short.getCPtr(osmode_flag));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getsnapmodeW(string osnap_key, SWIGTYPE_p_short osmode_flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getsnapmodeW(swigCPtr, osnap_key, SWIGTYPE_p_short.getCPtr(osmode_flag));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pt1, pt2 and result are all caller-supplied arrays. None is checked, copied or allocated here.
  /// </summary>
  public virtual int fdt_appinters(double[] pt1, double[] pt2, double[] result) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_appinters(swigCPtr, pt1, pt2, result);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// corner1 and corner2 are the caller's arrays passed next to a resbuf pointer. The wrapper does
  /// no copy-back of its own, so any values written reach the caller only through those same array
  /// objects.
  /// </summary>
  public virtual int fdt_textboxA(fdt_resbufA descr_buffer, double[] corner1, double[] corner2) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_textboxA(swigCPtr, fdt_resbufA.getCPtr(descr_buffer), corner1, corner2);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_textboxW(fdt_resbufW descr_buffer, double[] corner1, double[] corner2) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_textboxW(swigCPtr, fdt_resbufW.getCPtr(descr_buffer), corner1, corner2);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// point goes through unchanged. A null or too-short array reaches the native side as given, with
  /// no C# check in between.
  /// </summary>
  public virtual int fdt_getcurr_mousepos(double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcurr_mousepos(swigCPtr, point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// sname is a proxy for a uintptr_t pointer. scanfunc's type name stands for a native function
  /// pointer that takes a three-double array and a 4-by-4 double array and returns int. A C#
  /// delegate cannot be passed here, only an existing proxy of that type.
  /// </summary>
  public virtual int fdt_draggenA(SWIGTYPE_p_uintptr_t sname, string prompt, int cursor, SWIGTYPE_p_f_a_3__double_a_4__a_4__double__int scanfunc, double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_draggenA(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(sname), prompt, cursor, SWIGTYPE_p_f_a_3__double_a_4__a_4__double__int.getCPtr(scanfunc), point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of fdt_draggenA with identical parameters. Only the entry point, and so the marshaling
  /// of prompt, differs.
  /// </summary>
  public virtual int fdt_draggenW(SWIGTYPE_p_uintptr_t sname, string prompt, int cursor, SWIGTYPE_p_f_a_3__double_a_4__a_4__double__int scanfunc, double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_draggenW(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(sname), prompt, cursor, SWIGTYPE_p_f_a_3__double_a_4__a_4__double__int.getCPtr(scanfunc), point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper does not record that a drag mode was entered. If an exception is thrown after this
  /// call, fdt_exit_dragmode is not called on the caller's behalf, so a caller that needs the mode
  /// ended on every path must call it, for example in a finally block.
  /// </summary>
  public virtual int fdt_init_dragmodeA(int mode, fdt_resbufA arg1) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_init_dragmodeA(swigCPtr, mode, fdt_resbufA.getCPtr(arg1));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_init_dragmodeW(int mode, fdt_resbufW arg1) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_init_dragmodeW(swigCPtr, mode, fdt_resbufW.getCPtr(arg1));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No arguments beyond the handle. Calling it without a matching init is not prevented in C#.
  /// </summary>
  public virtual int fdt_exit_dragmode() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_exit_dragmode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// viewport_list is a pointer-to-pointer proxy, so the native side receives an address it can
  /// set, not a list to read. The wrapper neither walks nor frees whatever that address ends up
  /// holding.
  /// </summary>
  public virtual int fdt_vportsA(SWIGTYPE_p_p_fdt_resbufA viewport_list) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_vportsA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(viewport_list));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_vportsW(SWIGTYPE_p_p_fdt_resbufW viewport_list) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_vportsW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(viewport_list));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fdt_tablet_recA and fdt_tablet_recW are distinct proxy types, so the record a caller holds
  /// fixes which of the two methods it can use. Only the record's native pointer is passed.
  /// </summary>
  public virtual int fdt_tabletinfoA(fdt_tablet_recA tab_info) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tabletinfoA(swigCPtr, fdt_tablet_recA.getCPtr(tab_info));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_tabletinfoW(fdt_tablet_recW tab_info) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_tabletinfoW(swigCPtr, fdt_tablet_recW.getCPtr(tab_info));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// filename and template_filename go across as .NET strings with no null or empty check. The
  /// native routine alone decides what an empty template name means.
  /// </summary>
  public virtual int fdt_flxnewA(string filename, string template_filename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxnewA(swigCPtr, filename, template_filename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_flxnewW(string filename, string template_filename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxnewW(swigCPtr, filename, template_filename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same parameters as fdt_flxnewA and differs only in the entry point called. Swapping
  /// one for the other compiles without complaint, so the name is the only guard.
  /// </summary>
  public virtual int fdt_flxrnewA(string filename, string template_filename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxrnewA(swigCPtr, filename, template_filename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_flxrnewW(string filename, string template_filename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxrnewW(swigCPtr, filename, template_filename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ro_flag is an int, not a bool, so it is passed as is. For example, 2 reaches the native side
  /// as 2 and is not normalized to 1.
  /// </summary>
  public virtual int fdt_flxopenA(string filename, int ro_flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxopenA(swigCPtr, filename, ro_flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_flxopenW(string filename, int ro_flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxopenW(swigCPtr, filename, ro_flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same parameters as fdt_flxopenA. As with the flxnew pair, only the entry point distinguishes
  /// the two.
  /// </summary>
  public virtual int fdt_flxropenA(string filename, int ro_flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxropenA(swigCPtr, filename, ro_flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_flxropenW(string filename, int ro_flag) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxropenW(swigCPtr, filename, ro_flag);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No filename is given. The call acts on whatever the native object currently holds, and C#
  /// keeps no record of which file that is.
  /// </summary>
  public virtual int fdt_flxsave() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxsave(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// filename is passed unchecked. Whether an empty name is accepted rests with the native routine.
  /// </summary>
  public virtual int fdt_flxsaveasA(string filename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxsaveasA(swigCPtr, filename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_flxsaveasW(string filename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxsaveasW(swigCPtr, filename);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// save_mode is an unchecked int. Any value, including ones the native side does not expect, is
  /// sent through.
  /// </summary>
  public virtual int fdt_flxclose(int save_mode) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxclose(swigCPtr, save_mode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the handle. Its result code is the sole outcome visible in C#.
  /// </summary>
  public virtual int fdt_flxclosevport() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxclosevport(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// names is a pointer-to-pointer proxy like viewport_list. Whatever the native side sets there is
  /// neither read nor released by this wrapper.
  /// </summary>
  public virtual int fdt_flxnamesA(SWIGTYPE_p_p_fdt_resbufA names) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxnamesA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_flxnamesW(SWIGTYPE_p_p_fdt_resbufW names) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_flxnamesW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(names));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// FileInfo travels as its native pointer. FDT_FLX_INFOA and FDT_FLX_INFOW are separate types, so
  /// an info record must match the A or W method chosen.
  /// </summary>
  public virtual int fdt_setflxinfoA(string FileName, FDT_FLX_INFOA FileInfo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setflxinfoA(swigCPtr, FileName, FDT_FLX_INFOA.getCPtr(FileInfo));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setflxinfoW(string FileName, FDT_FLX_INFOW FileInfo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setflxinfoW(swigCPtr, FileName, FDT_FLX_INFOW.getCPtr(FileInfo));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// PrevBitmap and BmpPalette are proxies for native bitmap and palette pointers. The wrapper
  /// passes their addresses and creates neither.
  /// </summary>
  public virtual int fdt_getpreviewbitmapA(string FileName, SWIGTYPE_p_FxBitmap PrevBitmap, SWIGTYPE_p_FxPalette BmpPalette) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getpreviewbitmapA(swigCPtr, FileName, SWIGTYPE_p_FxBitmap.getCPtr(PrevBitmap), SWIGTYPE_p_FxPalette.getCPtr(BmpPalette));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getpreviewbitmapW(string FileName, SWIGTYPE_p_FxBitmap PrevBitmap, SWIGTYPE_p_FxPalette BmpPalette) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getpreviewbitmapW(swigCPtr, FileName, SWIGTYPE_p_FxBitmap.getCPtr(PrevBitmap), SWIGTYPE_p_FxPalette.getCPtr(BmpPalette));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// parent_window is a window-id proxy, and default_value and mode_flag are plain ints. int_result
  /// is a pointer proxy, so the chosen index is not carried by ret.
  /// </summary>
  public virtual int fdt_getcolorindex(SWIGTYPE_p_FxWId parent_window, int default_value, int mode_flag, SWIGTYPE_p_int int_result) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcolorindex(swigCPtr, SWIGTYPE_p_FxWId.getCPtr(parent_window), default_value, mode_flag, SWIGTYPE_p_int.getCPtr(int_result));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getbackgroundcolorref(SWIGTYPE_p_FxColorRef colorref) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getbackgroundcolorref(swigCPtr, SWIGTYPE_p_FxColorRef.getCPtr(colorref));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// colorindex is passed unchecked. Any range limit is enforced, if at all, on the native side,
  /// and the color comes back through the colorref proxy.
  /// </summary>
  public virtual int fdt_getcolorref(int colorindex, SWIGTYPE_p_FxColorRef colorref) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcolorref(swigCPtr, colorindex, SWIGTYPE_p_FxColorRef.getCPtr(colorref));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// new_colorref and old_colorref are separate proxies. Passing the same proxy for both hands the
  /// native side one address for both roles.
  /// </summary>
  public virtual int fdt_setcolorref(int colorindex, SWIGTYPE_p_FxColorRef new_colorref, SWIGTYPE_p_FxColorRef old_colorref) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setcolorref(swigCPtr, colorindex, SWIGTYPE_p_FxColorRef.getCPtr(new_colorref), SWIGTYPE_p_FxColorRef.getCPtr(old_colorref));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iDescElement and iColorIndex are shorts. An int from elsewhere needs an explicit cast, which
  /// wraps in unchecked code, for example (short)40000 gives -25536.
  /// </summary>
  public virtual int fdt_getdesktopcolor(short iDescElement, SWIGTYPE_p_short iColorIndex) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getdesktopcolor(swigCPtr, iDescElement, SWIGTYPE_p_short.getCPtr(iColorIndex));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes plain shorts, unlike fdt_getdesktopcolor's pointer proxy, so a value read there must be
  /// extracted from its proxy before it can be passed here.
  /// </summary>
  public virtual int fdt_setdesktopcolor(short iDescElement, short iColorIndex) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setdesktopcolor(swigCPtr, iDescElement, iColorIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike its neighbours this returns uint, so a value with the top bit set stays positive. For
  /// example, 0xFFFFFFFF reads as 4294967295 rather than -1, and casting it to int would bring back
  /// the negative.
  /// </summary>
  public virtual uint fdt_getrgb(int colorIndex) {
    uint ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getrgb(swigCPtr, colorIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// data is a pointer-to-pointer proxy. The wrapper hands over its address and does nothing with
  /// whatever it refers to afterwards.
  /// </summary>
  public virtual int fdt_getactivedocumentA(SWIGTYPE_p_p_fdt_resbufA data) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getactivedocumentA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(data));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getactivedocumentW(SWIGTYPE_p_p_fdt_resbufW data) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getactivedocumentW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(data));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mixes int database and window numbers with three double arrays and a double Height. Because
  /// these numbers are int while the vport methods use short, a short from those methods widens
  /// here without loss.
  /// </summary>
  public virtual int fdt_set3dview(int nDbNo, int nWndNo, double[] ZDir, double[] XDir, double[] Center_Point, double Height) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_set3dview(swigCPtr, nDbNo, nWndNo, ZDir, XDir, Center_Point, Height);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vport_id is an int passed next to the view list's native pointer, and neither is checked.
  /// </summary>
  public virtual int fdt_setviewA(fdt_resbufA View_deflist, int Vport_id) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setviewA(swigCPtr, fdt_resbufA.getCPtr(View_deflist), Vport_id);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setviewW(fdt_resbufW View_deflist, int Vport_id) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setviewW(swigCPtr, fdt_resbufW.getCPtr(View_deflist), Vport_id);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nDbNo and nVpNo are short pointer proxies, so any results come through them rather than ret.
  /// fdt_setactvport and fdt_zoomext take plain shorts instead.
  /// </summary>
  public virtual int fdt_getactvport(SWIGTYPE_p_short nDbNo, SWIGTYPE_p_short nVpNo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getactvport(swigCPtr, SWIGTYPE_p_short.getCPtr(nDbNo), SWIGTYPE_p_short.getCPtr(nVpNo));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setactvport(short nDbNo, short nVpNo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setactvport(swigCPtr, nDbNo, nVpNo);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nDbNo and nVpNo are plain shorts, the same types as in fdt_setactvport, so a pair extracted
  /// from fdt_getactvport's proxies can be passed straight on.
  /// </summary>
  public virtual int fdt_zoomext(short nDbNo, short nVpNo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_zoomext(swigCPtr, nDbNo, nVpNo);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// frame_hwnd and client_hwnd are window-id proxies passed by native pointer. The wrapper makes
  /// no window calls of its own.
  /// </summary>
  public virtual int fdt_gethandle(SWIGTYPE_p_FxWId frame_hwnd, SWIGTYPE_p_FxWId client_hwnd) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_gethandle(swigCPtr, SWIGTYPE_p_FxWId.getCPtr(frame_hwnd), SWIGTYPE_p_FxWId.getCPtr(client_hwnd));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only an A form is defined here. source_file and target_file go through unchecked, so the
  /// native routine decides what an empty or missing path means.
  /// </summary>
  public virtual int fdt_compfontA(string source_file, string target_file) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_compfontA(swigCPtr, source_file, target_file);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}

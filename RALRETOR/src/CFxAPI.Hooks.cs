/*
 * Forwards each call on a CFxAPI instance to a matching native entry point in
 * RALVENORGlobalsPINVOKE, passing the instance's swigCPtr handle first and unwrapping every SWIG
 * proxy argument through its static getCPtr. After the native call returns, each method checks
 * SWIGPendingException.Pending and, if it is set, throws the exception the native side queued, so
 * a native failure surfaces as a managed exception rather than as the returned value. Methods that
 * get back a native list pointer turn IntPtr.Zero into null and otherwise wrap the pointer in an
 * fdt_resbufA or fdt_resbufW proxy. Hook calls are grouped per hook kind (select, mouse, database
 * modification) into set, delete, purge and is methods, and many string-taking calls come as A and
 * W twins that differ only in the native entry they reach.
 */
namespace RALRETOR
{
public partial class CFxAPI : global::System.IDisposable {
  /// <summary>
  /// Both paths go to the native call unchanged; no null, empty or existence check is made on the
  /// managed side, and the int result is returned only when no native exception was queued.
  /// </summary>
  public virtual int fdt_compfontW(string source_file, string target_file) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_compfontW(swigCPtr, source_file, target_file);
    // The native result is read first and the pending check comes after it; if the native call
    // queued an exception, Retrieve takes it and it is thrown here, so ret is discarded. Every
    // method below repeats this step after its own native call, and leaving it out could leave the
    // exception pending, to be thrown by whichever later wrapper checks next.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cursordef proxy is passed by its native pointer, so the native side works on the object
  /// the caller holds; nDbNo is narrowed to a short here.
  /// </summary>
  public virtual int fdt_setcursor(short nDbNo, cursordef cursor_style) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setcursor(swigCPtr, nDbNo, cursordef.getCPtr(cursor_style));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method returns only an int, so the caller-built cursordef passed by native pointer is the
  /// only channel through which cursor data can travel.
  /// </summary>
  public virtual int fdt_getcursor(short nDbNo, cursordef cursor_style) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getcursor(swigCPtr, nDbNo, cursordef.getCPtr(cursor_style));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the instance pointer, the entity handle and the step count cross over; steps is not
  /// range-checked here, so zero or negative values reach the native call as given.
  /// </summary>
  public virtual int fdt_poly2bspline(SWIGTYPE_p_uintptr_t ename, int steps) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_poly2bspline(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), steps);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike fdt_poly2bspline there is no steps argument; the entity handle is the only value passed
  /// besides the instance pointer.
  /// </summary>
  public virtual int fdt_bspline2poly(SWIGTYPE_p_uintptr_t ename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_bspline2poly(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// steps and tension go through as an int and a double with no default or clamping on the managed
  /// side, so a tension of 0.0 reaches the native entry as 0.0.
  /// </summary>
  public virtual int fdt_poly2catrom_2d(SWIGTYPE_p_uintptr_t ename, int steps, double tension) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_poly2catrom_2d(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), steps, tension);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_catrom2poly_2d(SWIGTYPE_p_uintptr_t ename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_catrom2poly_2d(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call returns a raw pointer: IntPtr.Zero becomes null, and any other value is
  /// wrapped in fdt_resbufA with false as the second constructor argument, the flag SWIG proxies
  /// use for memory the proxy does not own. A null return means the native side gave back no
  /// buffer, which differs from a failure raised through the pending check.
  /// </summary>
  public virtual fdt_resbufA fdt_inputA(string Prompt, int FilterFlag) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_inputA(swigCPtr, Prompt, FilterFlag);
    // The proxy is built before the pending check, so when an exception is queued this proxy is
    // dropped unused and the caller sees only the exception.
    fdt_resbufA ret = (cPtr == global::System.IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as fdt_inputA, but it reaches the W native entry and returns fdt_resbufW, so the
  /// two variants hand back different proxy types for the same kind of call.
  /// </summary>
  public virtual fdt_resbufW fdt_inputW(string Prompt, int FilterFlag) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_inputW(swigCPtr, Prompt, FilterFlag);
    fdt_resbufW ret = (cPtr == global::System.IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// min and max are handed to the native call as plain double arrays; their lengths are not
  /// checked here, so the caller has to size them for what the native side expects.
  /// </summary>
  public virtual int fdt_boundingbox(SWIGTYPE_p_uintptr_t name, double[] min, double[] max) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_boundingbox(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(name), min, max);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ssname and resname are both passed by native pointer; because the return is only an int, any
  /// result handle has to come back through the resname proxy, and inner_pnt is an unchecked double
  /// array.
  /// </summary>
  public virtual int fdt_pcontour(SWIGTYPE_p_uintptr_t ssname, int mode, double[] inner_pnt, SWIGTYPE_p_uintptr_t resname) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_pcontour(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ssname), mode, inner_pnt, SWIGTYPE_p_uintptr_t.getCPtr(resname));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All eight arguments go through in order; Mode is a C# char, and PntMin and PntMax are
  /// unchecked double arrays, as in fdt_boundingbox.
  /// </summary>
  public virtual int fdt_wmfoutA(string szFileName, int nDbNo, int nWndNo, char Mode, double[] PntMin, double[] PntMax, int nGroundColor, int nEntityColor) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_wmfoutA(swigCPtr, szFileName, nDbNo, nWndNo, Mode, PntMin, PntMax, nGroundColor, nEntityColor);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument list is the same as in fdt_wmfoutA; only the native entry point differs.
  /// </summary>
  public virtual int fdt_wmfoutW(string szFileName, int nDbNo, int nWndNo, char Mode, double[] PntMin, double[] PntMax, int nGroundColor, int nEntityColor) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_wmfoutW(swigCPtr, szFileName, nDbNo, nWndNo, Mode, PntMin, PntMax, nGroundColor, nEntityColor);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fnSelHook is an opaque function-pointer proxy, so only its raw pointer crosses over, together
  /// with lpszAppName; the parameter type means a plain managed delegate cannot be passed here
  /// directly.
  /// </summary>
  public virtual int fdt_setselecthookA(SWIGTYPE_p_f_a_2__q_const__uintptr_t__int fnSelHook, string lpszAppName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setselecthookA(swigCPtr, SWIGTYPE_p_f_a_2__q_const__uintptr_t__int.getCPtr(fnSelHook), lpszAppName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setselecthookW(SWIGTYPE_p_f_a_2__q_const__uintptr_t__int fnSelHook, string lpszAppName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setselecthookW(swigCPtr, SWIGTYPE_p_f_a_2__q_const__uintptr_t__int.getCPtr(fnSelHook), lpszAppName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses different proxy types from fdt_setselecthookA and W: the hook type lacks the const in its
  /// name, and fnOldProc is a pointer-to-function-pointer proxy, so the compiler will not accept a
  /// hook built for the other setters here.
  /// </summary>
  public virtual int fdt_setselecthookex(SWIGTYPE_p_f_a_2__uintptr_t__int fnSelHook, SWIGTYPE_p_p_f_a_2__uintptr_t__int fnOldProc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setselecthookex(swigCPtr, SWIGTYPE_p_f_a_2__uintptr_t__int.getCPtr(fnSelHook), SWIGTYPE_p_p_f_a_2__uintptr_t__int.getCPtr(fnOldProc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same proxy type as fdt_setselecthookA and W, so the value passed here is the same
  /// kind of pointer those setters accept.
  /// </summary>
  public virtual int fdt_delselecthook(SWIGTYPE_p_f_a_2__q_const__uintptr_t__int fnSelHook) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_delselecthook(swigCPtr, SWIGTYPE_p_f_a_2__q_const__uintptr_t__int.getCPtr(fnSelHook));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the instance pointer; unlike fdt_delselecthook, no hook proxy is given.
  /// </summary>
  public virtual int fdt_delselecthookex() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_delselecthookex(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also takes only the instance pointer, so it cannot single out one hook the way
  /// fdt_delselecthook does with its fnSelHook argument.
  /// </summary>
  public virtual int fdt_purgeselecthooklist() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_purgeselecthooklist(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mouse hook has its own proxy type, distinct from the select and database hook types, so
  /// the compiler rejects passing it to their setters; MouseButton is a short passed unchanged.
  /// </summary>
  public virtual int fdt_setmousehook(SWIGTYPE_p_f_int_a_3__q_const__double_a_3__q_const__double__int fnMouseHook, short MouseButton) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setmousehook(swigCPtr, SWIGTYPE_p_f_int_a_3__q_const__double_a_3__q_const__double__int.getCPtr(fnMouseHook), MouseButton);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_delmousehook() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_delmousehook(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shares its proxy type with fdt_setselecthookA and W, so the same kind of function pointer fits
  /// either family; nothing in this wrapper checks which one a pointer was meant for.
  /// </summary>
  public virtual int fdt_setdbmodhookA(SWIGTYPE_p_f_a_2__q_const__uintptr_t__int fnDbModHook, string lpszAppName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setdbmodhookA(swigCPtr, SWIGTYPE_p_f_a_2__q_const__uintptr_t__int.getCPtr(fnDbModHook), lpszAppName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setdbmodhookW(SWIGTYPE_p_f_a_2__q_const__uintptr_t__int fnDbModHook, string lpszAppName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setdbmodhookW(swigCPtr, SWIGTYPE_p_f_a_2__q_const__uintptr_t__int.getCPtr(fnDbModHook), lpszAppName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same proxy type as the database-hook setters, mirroring how fdt_delselecthook pairs
  /// with the select-hook setters.
  /// </summary>
  public virtual int fdt_deldbmodhook(SWIGTYPE_p_f_a_2__q_const__uintptr_t__int fnDbModHook) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_deldbmodhook(swigCPtr, SWIGTYPE_p_f_a_2__q_const__uintptr_t__int.getCPtr(fnDbModHook));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the instance pointer, so unlike fdt_deldbmodhook it names no single hook.
  /// </summary>
  public virtual int fdt_purgedbmodhooklist() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_purgedbmodhooklist(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both ename and next_ename go by native pointer; since the return is an int, the next handle
  /// can only come back through the next_ename proxy.
  /// </summary>
  public virtual int fdt_entnext_dbhook(SWIGTYPE_p_uintptr_t ename, SWIGTYPE_p_uintptr_t next_ename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entnext_dbhook(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), SWIGTYPE_p_uintptr_t.getCPtr(next_ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the __SWIG_0 native entry and forwards openErased; the overload below calls __SWIG_1
  /// instead, so the two overloads reach separate native entries rather than one calling the other.
  /// </summary>
  public virtual fdt_resbufA fdt_entget_dbhookA(SWIGTYPE_p_uintptr_t ename, bool openErased) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entget_dbhookA__SWIG_0(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), openErased);
    fdt_resbufA ret = (cPtr == global::System.IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes no openErased value at all; whatever applies in that case is decided by the __SWIG_1
  /// native entry, not by this wrapper. A null return follows the same IntPtr.Zero rule as the bool
  /// overload.
  /// </summary>
  public virtual fdt_resbufA fdt_entget_dbhookA(SWIGTYPE_p_uintptr_t ename) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entget_dbhookA__SWIG_1(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    fdt_resbufA ret = (cPtr == global::System.IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the two-argument fdt_entget_dbhookA, but it reaches the W __SWIG_0 entry and
  /// returns an fdt_resbufW proxy.
  /// </summary>
  public virtual fdt_resbufW fdt_entget_dbhookW(SWIGTYPE_p_uintptr_t ename, bool openErased) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entget_dbhookW__SWIG_0(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), openErased);
    fdt_resbufW ret = (cPtr == global::System.IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The one-argument W overload calls __SWIG_1 and, like its A twin, passes no openErased value.
  /// </summary>
  public virtual fdt_resbufW fdt_entget_dbhookW(SWIGTYPE_p_uintptr_t ename) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entget_dbhookW__SWIG_1(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    fdt_resbufW ret = (cPtr == global::System.IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rbuffer is passed by native pointer and has the same proxy type that fdt_entget_dbhookA
  /// returns, so a list read through that method can be handed back here without conversion.
  /// </summary>
  public virtual int fdt_entmod_dbhookA(fdt_resbufA rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmod_dbhookA(swigCPtr, fdt_resbufA.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the fdt_resbufW proxy type returned by fdt_entget_dbhookW, keeping the W read and write
  /// calls type-matched.
  /// </summary>
  public virtual int fdt_entmod_dbhookW(fdt_resbufW rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmod_dbhookW(swigCPtr, fdt_resbufW.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes nothing beyond the instance pointer and returns the native int unchanged.
  /// </summary>
  public virtual int fdt_entmod_type() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmod_type(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The is queries return the native int as is; the wrapper does not turn it into a bool, so
  /// callers compare the value themselves.
  /// </summary>
  public virtual int fdt_isselecthook() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_isselecthook(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_isdbmodhook() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_isdbmodhook(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_ismousehook() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ismousehook(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three strings pass through unchanged; no check for null or empty values is made here.
  /// </summary>
  public virtual int fdt_setfunhelpA(string szName, string szHelpFile, string szHelpTopic) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setfunhelpA(swigCPtr, szName, szHelpFile, szHelpTopic);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setfunhelpW(string szName, string szHelpFile, string szHelpTopic) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setfunhelpW(swigCPtr, szName, szHelpFile, szHelpTopic);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// wType is a ushort, the same type fdt_getimagetypeA returns, so a value read from that method
  /// can be passed back here without a cast.
  /// </summary>
  public virtual int fdt_addimage2libA(string szLibName, string szImageString, string szImagePath, ushort wType) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_addimage2libA(swigCPtr, szLibName, szImageString, szImagePath, wType);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_addimage2libW(string szLibName, string szImageString, string szImagePath, ushort wType) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_addimage2libW(swigCPtr, szLibName, szImageString, szImagePath, wType);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most methods in this class the result is a ushort rather than an int, and it comes
  /// straight from the native entry after the pending check.
  /// </summary>
  public virtual ushort fdt_getimagetypeA(string szLibName, string szImageString) {
    ushort ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getimagetypeA(swigCPtr, szLibName, szImageString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ushort fdt_getimagetypeW(string szLibName, string szImageString) {
    ushort ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getimagetypeW(swigCPtr, szLibName, szImageString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Identifies the image by the same szLibName and szImageString pair taken by fdt_addimage2libA
  /// and fdt_getimagetypeA.
  /// </summary>
  public virtual int fdt_delimagefromlibA(string szLibName, string szImageString) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_delimagefromlibA(swigCPtr, szLibName, szImageString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_delimagefromlibW(string szLibName, string szImageString) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_delimagefromlibW(swigCPtr, szLibName, szImageString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a single ssname handle by native pointer; fdt_removeall and fdt_remdelall below pass
  /// only the instance pointer.
  /// </summary>
  public virtual int fdt_remove(SWIGTYPE_p_uintptr_t ssname) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_remove(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ssname));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_removeall() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_removeall(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_remdelall() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_remdelall(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// selset is passed by native pointer like the other handle arguments; the int return is not
  /// interpreted here.
  /// </summary>
  public virtual int fdt_setpreselect(SWIGTYPE_p_uintptr_t selset) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setpreselect(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(selset));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ListOfProfiles is a pointer-to-pointer proxy for fdt_resbufA, so any list produced comes back
  /// through that slot, not as a return value; size is a uint passed unchanged.
  /// </summary>
  public virtual int fdt_getprofileslistA(string CurrentProfileName, SWIGTYPE_p_p_fdt_resbufA ListOfProfiles, uint size) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getprofileslistA(swigCPtr, CurrentProfileName, SWIGTYPE_p_p_fdt_resbufA.getCPtr(ListOfProfiles), size);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getprofileslistW(string CurrentProfileName, SWIGTYPE_p_p_fdt_resbufW ListOfProfiles, uint size) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getprofileslistW(swigCPtr, CurrentProfileName, SWIGTYPE_p_p_fdt_resbufW.getCPtr(ListOfProfiles), size);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// UserData is a raw IntPtr passed untouched beside the callback proxy; the wrapper neither pins
  /// nor inspects it, so keeping its target valid is left to the caller.
  /// </summary>
  public virtual int fdt_genout(SWIGTYPE_p_uintptr_t ename, short mode, global::System.IntPtr UserData, SWIGTYPE_p_f_p_FDT_GENOUTREC_p_void__short CallBackFunction) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_genout(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), mode, UserData, SWIGTYPE_p_f_p_FDT_GENOUTREC_p_void__short.getCPtr(CallBackFunction));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rb is a pointer-to-pointer proxy, so the int return carries only the status and any list has
  /// to come back through rb.
  /// </summary>
  public virtual int fdt_genout_enamesA(SWIGTYPE_p_p_fdt_resbufA rb) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_genout_enamesA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(rb));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_genout_enamesW(SWIGTYPE_p_p_fdt_resbufW rb) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_genout_enamesW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(rb));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// PrintExtInfo is passed by native pointer, so apart from the int status the caller-held object
  /// is the only channel for data.
  /// </summary>
  public virtual int fdt_GetPrintExtInfo(PRINT_EXT_INFO PrintExtInfo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_GetPrintExtInfo(swigCPtr, PRINT_EXT_INFO.getCPtr(PrintExtInfo));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg0 and arg1 go by value as doubles while arg2 and arg3 are int proxies passed by pointer;
  /// with an int status as the only return, any integer coordinates have to come back through arg2
  /// and arg3.
  /// </summary>
  public virtual int fdt_Vcs2PrinterPnt(double arg0, double arg1, SWIGTYPE_p_int arg2, SWIGTYPE_p_int arg3) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_Vcs2PrinterPnt(swigCPtr, arg0, arg1, SWIGTYPE_p_int.getCPtr(arg2), SWIGTYPE_p_int.getCPtr(arg3));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments beyond the instance pointer and returns the native int unchanged.
  /// </summary>
  public virtual int fdt_GetLastViewportEntId() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_GetLastViewportEntId(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four strings and nSize, a uint, are passed unchanged in order; no buffer of nSize is allocated
  /// on the managed side.
  /// </summary>
  public virtual int fdt_getconfstringA(string lpAppName, string lpKeyName, string lpDefault, string lpReturnedString, uint nSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getconfstringA(swigCPtr, lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getconfstringW(string lpAppName, string lpKeyName, string lpDefault, string lpReturnedString, uint nSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getconfstringW(swigCPtr, lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nDefault goes through unchanged and the return comes straight from the native call; for
  /// example, with nDefault 5 this wrapper applies no fallback to 5 of its own.
  /// </summary>
  public virtual int fdt_getconfintA(string lpAppName, string lpKeyName, int nDefault) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getconfintA(swigCPtr, lpAppName, lpKeyName, nDefault);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getconfintW(string lpAppName, string lpKeyName, int nDefault) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getconfintW(swigCPtr, lpAppName, lpKeyName, nDefault);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three strings go to the native entry unchanged; only the int status comes back.
  /// </summary>
  public virtual int fdt_setconfstringA(string lpAppName, string lpKeyName, string lpString) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setconfstringA(swigCPtr, lpAppName, lpKeyName, lpString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setconfstringW(string lpAppName, string lpKeyName, string lpString) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setconfstringW(swigCPtr, lpAppName, lpKeyName, lpString);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nValue is passed as an int with no range check on the managed side.
  /// </summary>
  public virtual int fdt_setconfintA(string lpAppName, string lpKeyName, int nValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setconfintA(swigCPtr, lpAppName, lpKeyName, nValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_setconfintW(string lpAppName, string lpKeyName, int nValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setconfintW(swigCPtr, lpAppName, lpKeyName, nValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// lpKey and lpName pass through unchanged; no null or empty check is made here.
  /// </summary>
  public virtual int fdt_registry_deleteA(string lpKey, string lpName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_deleteA(swigCPtr, lpKey, lpName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_registry_deleteW(string lpKey, string lpName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_deleteW(swigCPtr, lpKey, lpName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// values is a short passed as given; the returned pointer is handled as in fdt_inputA, so
  /// IntPtr.Zero yields null and anything else an fdt_resbufA proxy built with false as its second
  /// argument.
  /// </summary>
  public virtual fdt_resbufA fdt_registry_descendentsA(string lpKey, short values) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_descendentsA(swigCPtr, lpKey, values);
    fdt_resbufA ret = (cPtr == global::System.IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

namespace RALRETOR {
using System;

public partial class CFxAPI : IDisposable {

/************************************************************************
 *	Function FDT_GETVARA
 *
 *		Get the value of an AutoCAD system variable.
 *
 * RETURNVALUE
 *		int: 0 - OK
 *
 ***********************************************************************/
  public virtual int fdt_getvarA(string lpszSysVar, fdt_resbufA pValue) {
    // pValue is passed by its native pointer, so the value is written into the caller's buffer;
    // the int return only carries the status.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getvarA(swigCPtr, lpszSysVar, fdt_resbufA.getCPtr(pValue));
    // SWIG parks a managed exception raised during the native call and rethrows it here, so a call
    // that failed this way throws rather than returning its int code.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_getvarW(string lpszSysVar, fdt_resbufW pValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getvarW(swigCPtr, lpszSysVar, fdt_resbufW.getCPtr(pValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_CVUNITA
 *
 *		Convert String value to real value
 *
 * RETURNVALUE
 *		int -	FDT_E_OK    real value was found
 *				FDT_E_ARG   error in parameters system variable was found,
 *							but value is not numeric
 *
 ***********************************************************************/
  public virtual int fdt_cvunitA(double value, string source_unit, string target_unit, SWIGTYPE_p_double result) {
    // The converted value is written through the result pointer; on a non-zero status the caller
    // should not read it.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_cvunitA(swigCPtr, value, source_unit, target_unit, SWIGTYPE_p_double.getCPtr(result));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_cvunitW(double value, string source_unit, string target_unit, SWIGTYPE_p_double result) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_cvunitW(swigCPtr, value, source_unit, target_unit, SWIGTYPE_p_double.getCPtr(result));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_ANGTOSA
 *
 *		Convert the real number argument to an angle-format string ASCII version
 *
 * RETURNVALUE
 *		int -	0  OK
 *				1  Error
 *
 ***********/
  public virtual int fdt_angtosA(double value, int format, int precision, string arg3, uint iSize) {
    // The text is written into the native buffer behind arg3, which iSize bounds, so iSize must
    // not exceed what that buffer holds.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_angtosA(swigCPtr, value, format, precision, arg3, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_angtosW(double value, int format, int precision, string arg3, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_angtosW(swigCPtr, value, format, precision, arg3, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_RTOSA
 *
 *		Convert the real number argument to a string version
 *
 * RETURNVALUE
 *		int	-	0  OK
 *				1  Error
 *
 ***********/
  public virtual int fdt_rtosA(double value, int format, int precision, string arg3, uint iSize) {
    // Same buffer rule as the angle variant: iSize is the room available behind arg3 and the int
    // only reports success or error.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_rtosA(swigCPtr, value, format, precision, arg3, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_rtosW(double value, int format, int precision, string arg3, uint iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_rtosW(swigCPtr, value, format, precision, arg3, iSize);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_ANGTOFA
 *
 * DESCRIPTION
 *		Convert the angle/real number from an ASCII string to a double
 *
 * RETURNVALUE
 *		int	-	0 OK
 *				1 Error
 *
 ***********/
  public virtual int fdt_angtofA(string arg0, int format, SWIGTYPE_p_double value) {
    // The parsed angle lands in the double behind value; format picks how arg0 is read.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_angtofA(swigCPtr, arg0, format, SWIGTYPE_p_double.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_angtofW(string arg0, int format, SWIGTYPE_p_double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_angtofW(swigCPtr, arg0, format, SWIGTYPE_p_double.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_DISTOFA
 *
 *		Convert the distance from an ASCII string to a double
 *
 * RETURNVALUE
 *		int	-	0 OK
 *				1 Error
 *
 ***********/
  public virtual int fdt_distofA(string arg0, int format, SWIGTYPE_p_double value) {
    // The parsed distance lands in the double behind value; a non-zero status means it was not
    // set.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_distofA(swigCPtr, arg0, format, SWIGTYPE_p_double.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_distofW(string arg0, int format, SWIGTYPE_p_double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_distofW(swigCPtr, arg0, format, SWIGTYPE_p_double.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_ATOFA
 *
 * DESCRIPTION
 *		FxAPI-Implementation of fdt_atof
 *		Convert the value from an ASCII string to a double
 *
 *		If the first character in "arg0" is 'I', then "arg0+1"
 *		(ommitting the 'I') is converted by "fdt_distofA", else "arg0" is converted
 *		by "fdt_angtofA".
 *
 * RETURNVALUE
 *		int	-	0 OK				RTNORM
 *				1 Error				RTERROR
 *
 ***********/
  public virtual int fdt_atofA(string arg0, SWIGTYPE_p_double value) {
    // A leading 'I' in arg0 selects the distance parser on the rest of the string, otherwise the
    // whole string goes to the angle parser; for example "I12.5" is read as the distance "12.5".
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_atofA(swigCPtr, arg0, SWIGTYPE_p_double.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_atofW(string arg0, SWIGTYPE_p_double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_atofW(swigCPtr, arg0, SWIGTYPE_p_double.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_WCMATCH
 *
 *		Match a source string against a pattern string with "global expression"
 *		wildcards.
 *
 * RETURNVALUE
 *		int	-	0 OK
 *				1 Error
 *
 ***********/
  public virtual int fdt_wcmatchA(string strSource, string strPattern) {
    // A return of 0 here means OK in the header's terms, so it must not be treated as a boolean
    // "no match" without checking the native meaning.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_wcmatchA(swigCPtr, strSource, strPattern);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_wcmatchW(string strSource, string strPattern) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_wcmatchW(swigCPtr, strSource, strPattern);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_PROMPTA
 *
 * RETURNVALUE
 *		int -	0 OK
 *				1 Error
 *
 ***********/
  public virtual int fdt_promptA(string lpszPrompt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_promptA(swigCPtr, lpszPrompt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_promptW(string lpszPrompt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_promptW(swigCPtr, lpszPrompt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_PRINTFA
 *
 *		Formatted ouput
 *
 ***********/
  public virtual int fdt_printfA(string lpszFormat) {
    // This overload takes only the format string; any conversion specifiers in it have no
    // arguments, so callers should pass plain text.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_printfA__SWIG_0(swigCPtr, lpszFormat);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_printfW(string lpszFormat) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_printfW__SWIG_0(swigCPtr, lpszFormat);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_printfA(string lpszFormat, SWIGTYPE_p_va_list list) {
    // The va_list overload supplies the arguments for the format, and the list must stay valid for
    // the whole native call.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_printfA__SWIG_1(swigCPtr, lpszFormat, SWIGTYPE_p_va_list.getCPtr(list));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_printfW(string lpszFormat, SWIGTYPE_p_va_list list) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_printfW__SWIG_1(swigCPtr, lpszFormat, SWIGTYPE_p_va_list.getCPtr(list));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_GRAPHSCR
 *
 *		Switch the AutoCAD display to the graph screen.
 *
 * RETURNVALUE
 *		sint32  0
 *
 ***********************************************************************/
  public virtual int fdt_graphscr() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_graphscr(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_TEXTSCR
 *
 *		Switch the AutoCAD display to the text screen.
 *
 * RETURNVALUE
 *		int	0
 *
 ***********************************************************************/
  public virtual int fdt_textscr() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_textscr(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_TEXTPAGE
 *
 *		Display the AutoCAD text window.
 *
 * RETURNVALUE
 *		int	0
 *
 ***********************************************************************/
  public virtual int fdt_textpage() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_textpage(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_CLEARTEXTSCR
 *
 *		Clear the contents of the AutoCAD text window.
 *
 * RETURNVALUE
 *		int	0
 *
 ***********************************************************************/
  public virtual int fdt_cleartextscr() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_cleartextscr(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_ACTIVATE_PROGRESS_BARA
 *
 *		Activate a progress bar or update the text of an already active progress bar.
 *
 * RETURNVALUE
 *		int	0
 *
 ***********************************************************************/
  public virtual int fdt_activate_progress_barA(string lpszMessage) {
    // Calling this while a bar is already active only changes its text, so repeated calls do not
    // stack bars.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_activate_progress_barA(swigCPtr, lpszMessage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_activate_progress_barW(string lpszMessage) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_activate_progress_barW(swigCPtr, lpszMessage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_HIDE_PROGRESS_BAR
 *
 *		Deactivate not longer used progress bars.
 *
 * RETURNVALUE
 *		int	0...ok
 *
 ***********************************************************************/
  public virtual int fdt_hide_progress_bar() {
    // Call this once the work is done so the bar does not stay on screen after the last progress
    // update.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_hide_progress_bar(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_SET_PROGRESS_STATE
 *
 *		Set the progress state of the active progress bar.
 *
 * RETURNVALUE
 *		int	0
 *
 ***********************************************************************/
  public virtual int fdt_set_progress_state(int iProgress) {
    // iProgress applies to the bar made active by the activate call; with no active bar there is
    // nothing to update.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_set_progress_state(swigCPtr, iProgress);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_SELCHECK
 *
 *		Test whether a passed AutoCAD name is selected in the current selection set.
 *
 * RETURNVALUE
 *		int	0	Not selected
 *			1	Selected
 *
 ***********************************************************************/
  public virtual int fdt_selcheck(SWIGTYPE_p_uintptr_t ename) {
    // Returns 1 when the name is in the current selection set and 0 when it is not, so the int
    // reads as a flag here, not as a status.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_selcheck(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_SSGETA
 *
 *		Invoke selection set creation mode to select some AutoCAD objects.
 *
 * RETURNVALUE
 *		int	0	Selection cancelled
 *			1	Selection completed
 *
 ***********************************************************************/
  public virtual int fdt_ssgetA(string mode, IntPtr point1, double[] pt2, fdt_resbufA filter, SWIGTYPE_p_uintptr_t sname) {
    // A return of 0 means the user cancelled, in which case sname holds no new set; 1 means the
    // set was filled.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssgetA(swigCPtr, mode, point1, pt2, fdt_resbufA.getCPtr(filter), SWIGTYPE_p_uintptr_t.getCPtr(sname));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_ssgetW(string mode, IntPtr point1, double[] pt2, fdt_resbufW filter, SWIGTYPE_p_uintptr_t sname) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssgetW(swigCPtr, mode, point1, pt2, fdt_resbufW.getCPtr(filter), SWIGTYPE_p_uintptr_t.getCPtr(sname));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_SSFREE
 *
 *		Frees a selection set.
 *
 * RETURNVALUE
 *		int	0	OK
 *
 ***********************************************************************/
  public virtual int fdt_ssfree(SWIGTYPE_p_uintptr_t sname) {
    // Each set got from a selection call should be freed once, and only after it is no longer read
    // through sname.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssfree(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(sname));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_SSLENGTH
 *
 *		Returns the number of objects in a selection set.
 *
 * RETURNVALUE
 *		int	0	OK
 *
 ***********************************************************************/
  public virtual int fdt_sslength(SWIGTYPE_p_uintptr_t sname, SWIGTYPE_p_long length) {
    // The count is written into the long behind length; the int return is only the status.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_sslength(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(sname), SWIGTYPE_p_long.getCPtr(length));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_SSADD
 *
 *		Adds an AutoCAD name to a selection set.
 *
 * RETURNVALUE
 *		int	0	OK
 *
 ***********************************************************************/
  public virtual int fdt_ssadd(SWIGTYPE_p_uintptr_t ename, SWIGTYPE_p_uintptr_t selset, SWIGTYPE_p_uintptr_t sresult) {
    // The set that comes out is written to sresult, which may differ from selset, so callers
    // should go on with sresult.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssadd(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), SWIGTYPE_p_uintptr_t.getCPtr(selset), SWIGTYPE_p_uintptr_t.getCPtr(sresult));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_SSNAME
 *
 *		Get an entity name from a selection set.
 *
 * RETURNVALUE
 *		int	0	OK
 *
 ***********************************************************************/
  public virtual int fdt_ssname(SWIGTYPE_p_uintptr_t sname, int n, SWIGTYPE_p_uintptr_t ename) {
    // n picks the entry by index, so it should lie from 0 up to one less than the length the
    // length call reports.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssname(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(sname), n, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_SSNAMEXA
 *
 *		If flags & 0x01 is true, it does not substitute <_global> values
 *      and <_remote> values with its actual values and remote file paths,
 *      respectively. It deletes duplicated nodes from the list nodes are
 *      also removed.
 *
 * RETURNVALUE
 *		int	0	invalid eargument
 *			1	no acceptable nodes found
 *			2	out of memory
 *			3	failed to get the selection
 *
 ***********************************************************************/
  public virtual int fdt_ssnamexA(SWIGTYPE_p_p_fdt_resbufA rbpp, SWIGTYPE_p_uintptr_t ss, int i, uint flags) {
    // With bit 0x01 in flags the <_global> and <_remote> placeholders stay as they are instead of
    // being replaced; the list comes back through rbpp.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssnamexA__SWIG_0(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(rbpp), SWIGTYPE_p_uintptr_t.getCPtr(ss), i, flags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload omits flags, so the native default decides whether placeholders are replaced.
  /// </summary>
  public virtual int fdt_ssnamexA(SWIGTYPE_p_p_fdt_resbufA rbpp, SWIGTYPE_p_uintptr_t ss, int i) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssnamexA__SWIG_1(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(rbpp), SWIGTYPE_p_uintptr_t.getCPtr(ss), i);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_SSNAMEXW
 *
 *		If flags & 0x01 is true, it does not substitute <_global> values
 *      and <_remote> values with its actual values and remote file paths,
 *      respectively. It deletes duplicated nodes from the list nodes are
 *      also removed.
 *
 * RETURNVALUE
 *		int	0	invalid eargument
 *			1	no acceptable nodes found
 *			2	out of memory
 *			3	failed to get the selection
 *
 ***********************************************************************/
  public virtual int fdt_ssnamexW(SWIGTYPE_p_p_fdt_resbufW rbpp, SWIGTYPE_p_uintptr_t ss, int i, uint flags) {
    // Same flags rule as the narrow variant: bit 0x01 keeps <_global> and <_remote> unreplaced.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssnamexW__SWIG_0(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(rbpp), SWIGTYPE_p_uintptr_t.getCPtr(ss), i, flags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_ssnamexW(SWIGTYPE_p_p_fdt_resbufW rbpp, SWIGTYPE_p_uintptr_t ss, int i) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssnamexW__SWIG_1(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(rbpp), SWIGTYPE_p_uintptr_t.getCPtr(ss), i);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_SSDBNR
 *
 *		Get database number from a selection set.
 *
 * RETURNVALUE
 *		int	0	OK
 *
 ***********************************************************************/
  public virtual int fdt_ssdbnr(SWIGTYPE_p_uintptr_t sname, SWIGTYPE_p_int nDbNo) {
    // The database number goes to the int behind nDbNo; the return is only the status.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssdbnr(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(sname), SWIGTYPE_p_int.getCPtr(nDbNo));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_SSMEMB
 *
 *		Test whether an AutoCAD entity name is contained in a specified selection set.
 *
 * RETURNVALUE
 *		int	0	Not member
 *			1	Is member
 *
 ***********************************************************************/
  public virtual int fdt_ssmemb(SWIGTYPE_p_uintptr_t sname, SWIGTYPE_p_uintptr_t ename) {
    // Returns 1 if ename is in sname and 0 if not, which is a flag and not a status code.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssmemb(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(sname), SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_SSDEL
 *
 *		Removes an AutoCAD entity name from a specified selection set.
 *
 * RETURNVALUE
 *		int	0	Ok
 *
 ***********************************************************************/
  public virtual int fdt_ssdel(SWIGTYPE_p_uintptr_t ename, SWIGTYPE_p_uintptr_t sname) {
    // Argument order is entity first, then set, which is the reverse of the membership test above.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssdel(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), SWIGTYPE_p_uintptr_t.getCPtr(sname));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_SSDEL_ALL
 *
 *		Removes an AutoCAD entity name from all specified selection sets.
 *
 * RETURNVALUE
 *		int	0	Ok
 *
 ***********************************************************************/
  public virtual int fdt_ssdel_all(SWIGTYPE_p_uintptr_t ename) {
    // Removes the name from every set at once, so no set still refers to it afterwards.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssdel_all(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_XFORMSS
 *
 *		Move, rotates, or scales all of the objects in a selection set.
 *
 * RETURNVALUE
 *		int	0	Ok
 *
 ***********************************************************************/
  public virtual int fdt_xformss(SWIGTYPE_p_uintptr_t sname, SWIGTYPE_p_a_4__double matrix) {
    // matrix is a 4-by-4 array of doubles applied to every object in the set; a wrong shape moves
    // all of them at once.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xformss(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(sname), SWIGTYPE_p_a_4__double.getCPtr(matrix));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_NORM_DXFCODE
 *
 *		Return the type of an DXF code.
 *
 * RETURNVALUE
 *		int	0	This is a string code
 *			1	This is a entity code
 *			2	This is a double code
 *			3	This is a integer code
 *			4	This is a long code
 *			5	This is a 3D point code
 *			6	This is a 8 bit integer code
 *
 ***********************************************************************/
  public virtual int fdt_norm_dxfcode(int dxf_code) {
    // The return is a type class from 0 to 6 as listed above, not a success code, so 0 means a
    // string code rather than OK.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_norm_dxfcode(swigCPtr, dxf_code);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDTI_SSINC
 *
 *		Increase refererence counter to selection set,
 *
 * RETURNVALUE
 *		int	0	OK
 *
 ***********************************************************************/
  public virtual int fdti_ssinc(SWIGTYPE_p_uintptr_t sname) {
    // Raises the set's reference count, so the set stays alive until a matching number of frees.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdti_ssinc(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(sname));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_ENTNEXT
 *
 *		Go to next object and get its name
 *
 * RETURNVALUE
 *		int	0	End of database
 *			<>0	OK
 *
 ***********************************************************************/
  public virtual int fdt_entnext(SWIGTYPE_p_uintptr_t ename, SWIGTYPE_p_uintptr_t next_ename) {
    // A return of 0 means the end of the database was reached and next_ename holds no next entity,
    // which ends a walk loop.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entnext(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), SWIGTYPE_p_uintptr_t.getCPtr(next_ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_ENTPOS
 *
 *		Retrieve an object name given its position in entity order
 *
 * RETURNVALUE
 *		int	0	OK
 *
 ***********************************************************************/
  public virtual int fdt_entpos(fdt_pos position, SWIGTYPE_p_uintptr_t ename) {
    // The enum is cast to int for the native call, so its values must keep matching the native
    // position codes.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entpos(swigCPtr, (int)position, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_ENTLAST
 *
 *		Return the name of the last entity in the database.
 *
 * RETURNVALUE
 *		int	0
 *
 ***********************************************************************/
  public virtual int fdt_entlast(SWIGTYPE_p_uintptr_t ename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entlast(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_ENTDEL
 *
 *		Set or clear an entity deletion flag.
 *
 * RETURNVALUE
 *		int	0	OK
 *
 ***********************************************************************/
  public virtual int fdt_entdel(SWIGTYPE_p_uintptr_t ename) {
    // This toggles the deletion flag, so a second call on the same name restores the entity.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entdel(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_ENTGETA
 *
 *		Get the entity-data list for the AutoCAD object whose entity name
 *		is passed as an argument.
 *
 *		The AutoCAD entget() function normally retrieves the description of
 *		an erased entity (that is, it finds erased entities if you specify
 *		their entity name), but it fails if the entity has been erased and
 *		purged from the drawing.
 *
 * RETURNVALUE
 *		RT_NORM		0	OK
 *
 ***********************************************************************/
  public virtual fdt_resbufA fdt_entgetA(SWIGTYPE_p_uintptr_t ename, bool openErased) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetA__SWIG_0(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), openErased);
    // The native list is wrapped with ownership false, so the wrapper never frees it; a zero
    // pointer becomes null, which is how a failed lookup reaches the caller instead of an
    // exception.
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    // The pending-exception check runs after the result is wrapped, so a native error still throws
    // even when a pointer came back; the wrapper built just before is simply dropped.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufA fdt_entgetA(SWIGTYPE_p_uintptr_t ename) {
    // Without openErased the native default decides whether erased entities are found; an erased
    // and purged entity gives null.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetA__SWIG_1(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW fdt_entgetW(SWIGTYPE_p_uintptr_t ename, bool openErased) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetW__SWIG_0(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), openErased);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW fdt_entgetW(SWIGTYPE_p_uintptr_t ename) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetW__SWIG_1(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename));
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_ENTGETXA
 *
 *		Get application-defined data for an AutoCAD entity.
 *
 * RETURNVALUE
 *		a fdt_resbufA linked list
 *
 ***********************************************************************/
  public virtual fdt_resbufA fdt_entgetxA(SWIGTYPE_p_uintptr_t ename, fdt_resbufA applic_name, bool openErased) {
    // applic_name chooses which application data comes back; the list is not owned by the wrapper,
    // same as the plain get.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetxA__SWIG_0(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), fdt_resbufA.getCPtr(applic_name), openErased);
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufA fdt_entgetxA(SWIGTYPE_p_uintptr_t ename, fdt_resbufA applic_name) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetxA__SWIG_1(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), fdt_resbufA.getCPtr(applic_name));
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW fdt_entgetxW(SWIGTYPE_p_uintptr_t ename, fdt_resbufW applic_name, bool openErased) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetxW__SWIG_0(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), fdt_resbufW.getCPtr(applic_name), openErased);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW fdt_entgetxW(SWIGTYPE_p_uintptr_t ename, fdt_resbufW applic_name) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetxW__SWIG_1(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), fdt_resbufW.getCPtr(applic_name));
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_ENTMODA
 *
 *		Update the definition of an existing entity in AutoCAD.
 *
 * RETURNVALUE
 *		int	0	Ok
 *
 ***********************************************************************/
  public virtual int fdt_entmodA(fdt_resbufA rbuffer) {
    // rbuffer must name the entity it changes; the list stays owned by the caller after the call.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmodA(swigCPtr, fdt_resbufA.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_entmodW(fdt_resbufW rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmodW(swigCPtr, fdt_resbufW.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_ENTMAKEA
 *
 *		Add entity to database.
 *
 * RETURNVALUE
 *		int	0	OK
 *
 ***********************************************************************/
  public virtual int fdt_entmakeA(fdt_resbufA rbuffer) {
    // The new entity's name is not returned here; use the extended variant below when the name is
    // needed.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmakeA(swigCPtr, fdt_resbufA.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_entmakeW(fdt_resbufW rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmakeW(swigCPtr, fdt_resbufW.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/************************************************************************
 *	Function FDT_ENTMAKEXA
 *
 *		Add data gathered from a commit-specification to database.
 *
 * RETURNVALUE
 *		int	0	OK
 *
 ***********************************************************************/
  public virtual int fdt_entmakexA(fdt_resbufA rbuffer, SWIGTYPE_p_uintptr_t ename) {
    // The name of the created entity is written through ename, so callers can reach it without a
    // separate lookup.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmakexA(swigCPtr, fdt_resbufA.getCPtr(rbuffer), SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_entmakexW(fdt_resbufW rbuffer, SWIGTYPE_p_uintptr_t ename) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmakexW(swigCPtr, fdt_resbufW.getCPtr(rbuffer), SWIGTYPE_p_uintptr_t.getCPtr(ename));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

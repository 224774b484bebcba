/*
 * Exposes native file, registry, dictionary, curve, translation and buffer-size operations as
 * virtual instance methods on CFxAPI. Each method forwards its arguments to a matching static
 * entry point on RALVENORGlobalsPINVOKE, passing swigCPtr first as the native object it acts on.
 * Wrapper arguments are turned into raw pointers with their getCPtr helpers before the call, while
 * strings, ints and double arrays are passed as they are. After each native call the method checks
 * SWIGPendingException.Pending and, if it is set, throws the retrieved exception instead of
 * returning. Methods that yield a result buffer turn a zero pointer into null and otherwise wrap
 * it in an fdt_resbufA or fdt_resbufW.
 */
using System;

namespace RALRETOR {

public partial class CFxAPI : IDisposable {
  /// <summary>
  /// Asks the native side for the entries under lpKey, with values forwarded as a short whose
  /// meaning is set natively. The result is null when the native call returns a zero pointer, or
  /// else an fdt_resbufW over that native memory, so callers must null-check before walking it.
  /// </summary>
  public virtual fdt_resbufW fdt_registry_descendentsW(string lpKey, short values) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_descendentsW(swigCPtr, lpKey, values);
    // In the SWIG wrapper convention, false means the wrapper does not own the native buffer, so
    // disposing the returned object is not expected to free it.
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    // Native code records an error instead of throwing across the boundary, and this line rethrows
    // it here. The check runs after the call and after wrapping, so ret is discarded whenever an
    // error was recorded.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the value lpName under lpKey. It gives the same null-or-wrapper result as the
  /// descendants call, but typed as fdt_resbufA and routed to a separate native entry point from
  /// the W form.
  /// </summary>
  public virtual fdt_resbufA fdt_registry_readA(string lpKey, string lpName) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_readA(swigCPtr, lpKey, lpName);
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of the read above, with an identical flow. The result type differs, so the
  /// compiler keeps it from being passed to A-typed methods such as fdt_xdsizeA, and it must go to
  /// fdt_xdsizeW instead.
  /// </summary>
  public virtual fdt_resbufW fdt_registry_readW(string lpKey, string lpName) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_readW(swigCPtr, lpKey, lpName);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes lpValue as lpName under lpKey and returns the native int status unchanged. The wrapper
  /// does not interpret it, so the caller must check it against the native convention.
  /// </summary>
  public virtual int fdt_registry_writeA(string lpKey, string lpName, string lpValue) {
    // ret is captured before the pending check, because that check may throw, and in that case the
    // status is never returned.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_writeA(swigCPtr, lpKey, lpName, lpValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same flow as the A write, but through the W entry point. All three arguments are strings, so
  /// swapping lpName and lpValue still compiles and silently writes the wrong entry.
  /// </summary>
  public virtual int fdt_registry_writeW(string lpKey, string lpName, string lpValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_registry_writeW(swigCPtr, lpKey, lpName, lpValue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes lpFile to the native delete and hands back its int status. Nothing on the managed side
  /// checks first whether the file exists.
  /// </summary>
  public virtual int fdt_file_deleteA(string lpFile) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_deleteA(swigCPtr, lpFile);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W variant of the delete, with the same status pass-through and exception behavior.
  /// </summary>
  public virtual int fdt_file_deleteW(string lpFile) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_deleteW(swigCPtr, lpFile);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies lpSource to lpDest, with iAppend passed through as a plain int. iSize is unwrapped to
  /// its native int pointer, so any size the native side reports lands in the int that wrapper
  /// points to, not in a managed variable.
  /// </summary>
  public virtual int fdt_file_copyA(string lpSource, string lpDest, int iAppend, SWIGTYPE_p_int iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_copyA(swigCPtr, lpSource, lpDest, iAppend, SWIGTYPE_p_int.getCPtr(iSize));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W copy, with the same argument order and pointer unwrapping as the A form. The compiler cannot
  /// tell the source and destination strings apart, so their order must be kept.
  /// </summary>
  public virtual int fdt_file_copyW(string lpSource, string lpDest, int iAppend, SWIGTYPE_p_int iSize) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_copyW(swigCPtr, lpSource, lpDest, iAppend, SWIGTYPE_p_int.getCPtr(iSize));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Renames lpSource to lpDest and returns the status int straight from the native call.
  /// </summary>
  public virtual int fdt_file_renameA(string lpSource, string lpDest) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_renameA(swigCPtr, lpSource, lpDest);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_file_renameW(string lpSource, string lpDest) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_renameW(swigCPtr, lpSource, lpDest);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The size of lpFile comes back through the int pointer wrapper lpValue, while the returned int
  /// is the native status. Read lpValue only after the call returns without throwing.
  /// </summary>
  public virtual int fdt_file_sizeA(string lpFile, SWIGTYPE_p_int lpValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_sizeA(swigCPtr, lpFile, SWIGTYPE_p_int.getCPtr(lpValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W size query. The parameter is spelled lpfile here but is forwarded exactly as lpFile is in
  /// the A form.
  /// </summary>
  public virtual int fdt_file_sizeW(string lpfile, SWIGTYPE_p_int lpValue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_sizeW(swigCPtr, lpfile, SWIGTYPE_p_int.getCPtr(lpValue));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills eight int pointers, in the order year, month, week day, month day, hour, minute, second
  /// and millisecond. All eight share the type SWIGTYPE_p_int, so the compiler cannot catch a
  /// misordered argument. Each is unwrapped in its declared order, and the native side takes them
  /// by position.
  /// </summary>
  public virtual int fdt_file_systimeA(string lpFile, SWIGTYPE_p_int iYear, SWIGTYPE_p_int iMonth, SWIGTYPE_p_int iWeekDay, SWIGTYPE_p_int iMonthDay, SWIGTYPE_p_int iHour, SWIGTYPE_p_int iMinute, SWIGTYPE_p_int iSecond, SWIGTYPE_p_int iMilliSecond) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_systimeA(swigCPtr, lpFile, SWIGTYPE_p_int.getCPtr(iYear), SWIGTYPE_p_int.getCPtr(iMonth), SWIGTYPE_p_int.getCPtr(iWeekDay), SWIGTYPE_p_int.getCPtr(iMonthDay), SWIGTYPE_p_int.getCPtr(iHour), SWIGTYPE_p_int.getCPtr(iMinute), SWIGTYPE_p_int.getCPtr(iSecond), SWIGTYPE_p_int.getCPtr(iMilliSecond));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W form of the time query, with the identical eight-pointer order.
  /// </summary>
  public virtual int fdt_file_systimeW(string lpfile, SWIGTYPE_p_int iYear, SWIGTYPE_p_int iMonth, SWIGTYPE_p_int iWeekDay, SWIGTYPE_p_int iMonthDay, SWIGTYPE_p_int iHour, SWIGTYPE_p_int iMinute, SWIGTYPE_p_int iSecond, SWIGTYPE_p_int iMilliSecond) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_systimeW(swigCPtr, lpfile, SWIGTYPE_p_int.getCPtr(iYear), SWIGTYPE_p_int.getCPtr(iMonth), SWIGTYPE_p_int.getCPtr(iWeekDay), SWIGTYPE_p_int.getCPtr(iMonthDay), SWIGTYPE_p_int.getCPtr(iHour), SWIGTYPE_p_int.getCPtr(iMinute), SWIGTYPE_p_int.getCPtr(iSecond), SWIGTYPE_p_int.getCPtr(iMilliSecond));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes lpFile to a native test and returns its int result as is, without turning it into a
  /// bool.
  /// </summary>
  public virtual int fdt_file_directory_pA(string lpFile) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_directory_pA(swigCPtr, lpFile);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_file_directory_pW(string lpFile) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_file_directory_pW(swigCPtr, lpFile);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lists entries of lpDirectory that match lpFilter, under the native mode value. lpResult wraps
  /// a pointer to a result-buffer pointer, so the native side can set where the list starts. The
  /// caller reads the list through lpResult, while the int return is only the status.
  /// </summary>
  public virtual int fdt_directory_filesA(string lpDirectory, string lpFilter, int mode, SWIGTYPE_p_p_fdt_resbufA lpResult) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_directory_filesA(swigCPtr, lpDirectory, lpFilter, mode, SWIGTYPE_p_p_fdt_resbufA.getCPtr(lpResult));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W listing, which takes SWIGTYPE_p_p_fdt_resbufW, so a list requested here is typed for the W
  /// buffer methods.
  /// </summary>
  public virtual int fdt_directory_filesW(string lpDirectory, string lpFilter, int mode, SWIGTYPE_p_p_fdt_resbufW lpResult) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_directory_filesW(swigCPtr, lpDirectory, lpFilter, mode, SWIGTYPE_p_p_fdt_resbufW.getCPtr(lpResult));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards lpFile, lpDir and iCount unchanged. The base and extension calls below share this
  /// three-argument shape, so switching between them changes only the method name.
  /// </summary>
  public virtual int fdt_filename_directoryA(string lpFile, string lpDir, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_directoryA(swigCPtr, lpFile, lpDir, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W directory-part call, with the same shape and the same status pass-through.
  /// </summary>
  public virtual int fdt_filename_directoryW(string lpFile, string lpDir, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_directoryW(swigCPtr, lpFile, lpDir, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Base-part call, using the same lpFile, lpDir and iCount layout as the directory call and
  /// returning the native int.
  /// </summary>
  public virtual int fdt_filename_baseA(string lpFile, string lpDir, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_baseA(swigCPtr, lpFile, lpDir, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_filename_baseW(string lpFile, string lpDir, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_baseW(swigCPtr, lpFile, lpDir, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Extension-part call, again passing lpFile, lpDir and iCount in that order.
  /// </summary>
  public virtual int fdt_filename_extensionA(string lpFile, string lpDir, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_extensionA(swigCPtr, lpFile, lpDir, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_filename_extensionW(string lpFile, string lpDir, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_extensionW(swigCPtr, lpFile, lpDir, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes lpPattern, lpDirectory, lpExt, lpFile and iCount in this fixed order. Four of them are
  /// strings, so a swapped pair still compiles and reaches native code mixed up.
  /// </summary>
  public virtual int fdt_filename_mktempA(string lpPattern, string lpDirectory, string lpExt, string lpFile, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_mktempA(swigCPtr, lpPattern, lpDirectory, lpExt, lpFile, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_filename_mktempW(string lpPattern, string lpDirectory, string lpExt, string lpFile, int iCount) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_filename_mktempW(swigCPtr, lpPattern, lpDirectory, lpExt, lpFile, iCount);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds an entry named lpName to dict, passing arg2 as a second handle. Both handles are
  /// SWIGTYPE_p_uintptr_t unwrapped with getCPtr, so the compiler cannot tell dict from arg2 and
  /// their order must be kept.
  /// </summary>
  public virtual int fdt_dictionary_addA(SWIGTYPE_p_uintptr_t dict, string lpName, SWIGTYPE_p_uintptr_t arg2) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_addA(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(dict), lpName, SWIGTYPE_p_uintptr_t.getCPtr(arg2));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_dictionary_addW(SWIGTYPE_p_uintptr_t dict, string lpName, SWIGTYPE_p_uintptr_t arg2) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_addW(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(dict), lpName, SWIGTYPE_p_uintptr_t.getCPtr(arg2));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delete mirrors add, forwarding dict, lpName and arg2 by position and returning the status int
  /// untouched.
  /// </summary>
  public virtual int fdt_dictionary_deleteA(SWIGTYPE_p_uintptr_t dict, string lpName, SWIGTYPE_p_uintptr_t arg2) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_deleteA(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(dict), lpName, SWIGTYPE_p_uintptr_t.getCPtr(arg2));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_dictionary_deleteW(SWIGTYPE_p_uintptr_t dict, string lpName, SWIGTYPE_p_uintptr_t arg2) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_deleteW(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(dict), lpName, SWIGTYPE_p_uintptr_t.getCPtr(arg2));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entry the native side yields for dict and flag, or null when it returns a zero
  /// pointer. Null is the only signal from this method that nothing was produced, so loops over it
  /// should stop on null.
  /// </summary>
  public virtual fdt_resbufA fdt_dictionary_nextA(SWIGTYPE_p_uintptr_t dict, int flag) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_nextA(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(dict), flag);
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W iteration, which follows the same null-on-zero rule and wraps the result as fdt_resbufW
  /// without ownership.
  /// </summary>
  public virtual fdt_resbufW fdt_dictionary_nextW(SWIGTYPE_p_uintptr_t dict, int flag) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_nextW(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(dict), flag);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up lpName in dict, with iSetNext forwarded as an int. A miss comes back as null rather
  /// than as an exception, unless the native side also records a pending error.
  /// </summary>
  public virtual fdt_resbufA fdt_dictionary_searchA(SWIGTYPE_p_uintptr_t dict, string lpName, int iSetNext) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_searchA(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(dict), lpName, iSetNext);
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW fdt_dictionary_searchW(SWIGTYPE_p_uintptr_t dict, string lpName, int iSetNext) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_searchW(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(dict), lpName, iSetNext);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Renames an entry in dict from lpNameOld to lpNameNew. Both names are strings, so keeping their
  /// order is the only guard against renaming the wrong way.
  /// </summary>
  public virtual int fdt_dictionary_renameA(SWIGTYPE_p_uintptr_t dict, string lpNameOld, string lpNameNew) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_renameA(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(dict), lpNameOld, lpNameNew);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_dictionary_renameW(SWIGTYPE_p_uintptr_t dict, string lpNameOld, string lpNameNew) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_dictionary_renameW(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(dict), lpNameOld, lpNameNew);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a single handle wrapper and returns the native status, with any other result reaching
  /// the caller only through the memory that dict points to.
  /// </summary>
  public virtual int fdt_namedobjdict(SWIGTYPE_p_uintptr_t dict) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_namedobjdict(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(dict));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The area comes back through value, a double pointer wrapper, and the int return is the status.
  /// Check the status before trusting value.
  /// </summary>
  public virtual int fdt_curve_getarea(SWIGTYPE_p_uintptr_t curve, SWIGTYPE_p_double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getarea(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), SWIGTYPE_p_double.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// point and retvalue are plain double arrays passed straight to the native call, with iExtend
  /// between them. Nothing here checks their length, so each array must already hold as many
  /// elements as the native side reads or writes.
  /// </summary>
  public virtual int fdt_curve_getclosestpointto(SWIGTYPE_p_uintptr_t curve, double[] point, int iExtend, double[] retvalue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getclosestpointto(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), point, iExtend, retvalue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the closest-point call, but with a normal array between point and iExtend. All three
  /// arrays are double[], so point, normal and retvalue must stay in this order.
  /// </summary>
  public virtual int fdt_curve_getclosestpointtoprojection(SWIGTYPE_p_uintptr_t curve, double[] point, double[] normal, int iExtend, double[] retvalue) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getclosestpointtoprojection(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), point, normal, iExtend, retvalue);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts param to a distance, which comes back through value.
  /// </summary>
  public virtual int fdt_curve_getdistatparam(SWIGTYPE_p_uintptr_t curve, double param, SWIGTYPE_p_double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getdistatparam(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), param, SWIGTYPE_p_double.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a point array and writes the distance at that point through value.
  /// </summary>
  public virtual int fdt_curve_getdistatpoint(SWIGTYPE_p_uintptr_t curve, double[] point, SWIGTYPE_p_double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getdistatpoint(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), point, SWIGTYPE_p_double.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The start- and end-parameter queries share one shape: a handle goes in, a double pointer
  /// receives the result, and the status is returned.
  /// </summary>
  public virtual int fdt_curve_getendparam(SWIGTYPE_p_uintptr_t curve, SWIGTYPE_p_double param) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getendparam(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), SWIGTYPE_p_double.getCPtr(param));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the end point into the caller's point array, which must already be large enough for
  /// what the native side fills.
  /// </summary>
  public virtual int fdt_curve_getendpoint(SWIGTYPE_p_uintptr_t curve, double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getendpoint(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start-parameter query, shaped exactly like the end-parameter one above.
  /// </summary>
  public virtual int fdt_curve_getstartparam(SWIGTYPE_p_uintptr_t curve, SWIGTYPE_p_double param) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getstartparam(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), SWIGTYPE_p_double.getCPtr(param));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the start point into the caller's array under the same sizing rule as the end point.
  /// </summary>
  public virtual int fdt_curve_getstartpoint(SWIGTYPE_p_uintptr_t curve, double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getstartpoint(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Distance-to-parameter conversion, where dist is passed by value and the result lands in param.
  /// </summary>
  public virtual int fdt_curve_getparamatdist(SWIGTYPE_p_uintptr_t curve, double dist, SWIGTYPE_p_double param) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getparamatdist(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), dist, SWIGTYPE_p_double.getCPtr(param));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Distance-to-point conversion, writing into the caller's point array.
  /// </summary>
  public virtual int fdt_curve_getpointatdist(SWIGTYPE_p_uintptr_t curve, double dist, double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getpointatdist(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), dist, point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameter-to-point conversion, writing into the caller's point array.
  /// </summary>
  public virtual int fdt_curve_getpointatparam(SWIGTYPE_p_uintptr_t curve, double param, double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getpointatparam(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), param, point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point-to-parameter conversion, which reads the point array and writes param through its
  /// pointer wrapper.
  /// </summary>
  public virtual int fdt_curve_getparamatpoint(SWIGTYPE_p_uintptr_t curve, double[] point, SWIGTYPE_p_double param) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getparamatpoint(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), point, SWIGTYPE_p_double.getCPtr(param));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the first derivative at param into the array named point.
  /// </summary>
  public virtual int fdt_curve_getfirstderiv(SWIGTYPE_p_uintptr_t curve, double param, double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getfirstderiv(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), param, point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the second derivative at param into the array named point, following the
  /// first-derivative call's pattern.
  /// </summary>
  public virtual int fdt_curve_getsecondderiv(SWIGTYPE_p_uintptr_t curve, double param, double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_getsecondderiv(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), param, point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The answer is written through the int pointer iBool and is not returned. The method's own int
  /// is the status, so the two must be read separately.
  /// </summary>
  public virtual int fdt_curve_isclosed(SWIGTYPE_p_uintptr_t curve, SWIGTYPE_p_int iBool) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_isclosed(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), SWIGTYPE_p_int.getCPtr(iBool));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as isclosed: the result comes through iBool and the status is returned.
  /// </summary>
  public virtual int fdt_curve_isperiodic(SWIGTYPE_p_uintptr_t curve, SWIGTYPE_p_int iBool) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_isperiodic(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), SWIGTYPE_p_int.getCPtr(iBool));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape again, with the answer in iBool and the status returned.
  /// </summary>
  public virtual int fdt_curve_isplanar(SWIGTYPE_p_uintptr_t curve, SWIGTYPE_p_int iBool) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_curve_isplanar(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(curve), SWIGTYPE_p_int.getCPtr(iBool));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards context, arg1, result and size unchanged to the native call. size is a uint, so a
  /// negative int must be cast by the caller and arrives as a large value, for example -1 becomes
  /// 4294967295.
  /// </summary>
  public virtual int fdt_translateA(string context, string arg1, string result, uint size) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_translateA(swigCPtr, context, arg1, result, size);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W translate, with the same argument order and the same unsigned size.
  /// </summary>
  public virtual int fdt_translateW(string context, string arg1, string result, uint size) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_translateW(swigCPtr, context, arg1, result, size);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unwraps rbuffer with fdt_resbufW.getCPtr, so a buffer from a W read, search or next call can
  /// be measured here. The size lands in the int behind size.
  /// </summary>
  public virtual int fdt_xdsizeW(fdt_resbufW rbuffer, SWIGTYPE_p_int size) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xdsizeW(swigCPtr, fdt_resbufW.getCPtr(rbuffer), SWIGTYPE_p_int.getCPtr(size));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A counterpart taking fdt_resbufA, such as the buffers returned by fdt_registry_readA or
  /// fdt_dictionary_searchA.
  /// </summary>
  public virtual int fdt_xdsizeA(fdt_resbufA rbuffer, SWIGTYPE_p_int size) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xdsizeA(swigCPtr, fdt_resbufA.getCPtr(rbuffer), SWIGTYPE_p_int.getCPtr(size));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Adds to CFxAPI the members that pass resbuf chains and session objects to and from native code.
 * Each member passes its arguments as raw handles to a RALVENORGlobalsPINVOKE entry point. It then
 * checks SWIGPendingException and rethrows whatever the native side left pending. The getters for
 * the document, database, user I/O, active view and images turn a zero pointer into null and
 * otherwise wrap it with a false flag. The ConvertToW and ConvertToA overloads move chains between
 * the fdt_resbufA and fdt_resbufW forms, either returning a wrapper or writing into one the caller
 * supplies.
 */
namespace RALRETOR {
using System;

public partial class CFxAPI : IDisposable {

  public virtual int GetResBufDDW(fdt_resbufW rbuffer, out Teigha.TD.OdResBuf pRBResult) {
    // r starts as IntPtr.Zero so the finally block always has a defined value to wrap, even if the
    // native call fails before writing it.
    IntPtr r=IntPtr.Zero;
    try {
      // The int result is handed back unchanged; its meaning is set by the native side.
      int r2=RALVENORGlobalsPINVOKE.CFxAPI_GetResBufDDW__SWIG_1(swigCPtr, fdt_resbufW.getCPtr(rbuffer),out r) ;
      // If the native call left an exception pending, it is retrieved and thrown here, so the
      // caller gets an exception instead of r2.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return r2;
    } finally {
      // Runs on every exit, including when the pending exception is rethrown, because an out
      // parameter must be assigned before the method leaves. The true flag differs from the false
      // that desc and isA pass in the other classes.
      pRBResult = (Teigha.TD.OdResBuf)Teigha.Core.Helpers.odrxCreateObjectInternal(r, true);
    }
  }



  /// <summary>
  /// Static, so unlike the other members no swigCPtr is passed and no CFxAPI instance is needed.
  /// </summary>
  public static int GetResBuf(fdt_resbufW pResBuf, int iType, SWIGTYPE_p_p_fdt_resbufW pRB) {
    int r = RALVENORGlobalsPINVOKE.CFxAPI_GetResBuf(fdt_resbufW.getCPtr(pResBuf), iType, SWIGTYPE_p_p_fdt_resbufW.getCPtr(pRB));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public virtual int AddResBuf(fdt_resbufW pResBuf, int iType, fdt_u_valW value) {
    int r = RALVENORGlobalsPINVOKE.CFxAPI_AddResBuf(swigCPtr, fdt_resbufW.getCPtr(pResBuf), iType, fdt_u_valW.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public virtual CFxDocument GetFxDocument() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_GetFxDocument(swigCPtr);
    // A zero pointer becomes null; otherwise the wrapper gets false as its second argument, the
    // flag the shown classes' Dispose checks before deleting a native object. The wrapper is built
    // before the pending check, so on failure it is simply dropped.
    CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxDatabase GetFxDatabase() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_GetFxDatabase__SWIG_0(swigCPtr);
    // Same null-or-wrap step as GetFxDocument, as are the user I/O, view and image getters below.
    CFxDatabase ret = (cPtr == IntPtr.Zero) ? null : new CFxDatabase(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxUserIO GetUserIO() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_GetUserIO__SWIG_0(swigCPtr);
    CFxUserIO ret = (cPtr == IntPtr.Zero) ? null : new CFxUserIO(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxView GetActiveFxView() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_GetActiveFxView(swigCPtr);
    CFxView ret = (cPtr == IntPtr.Zero) ? null : new CFxView(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool CheckFilter(SWIGTYPE_p_uintptr_t ename, fdt_resbufW entmask) {
    bool r = RALVENORGlobalsPINVOKE.CFxAPI_CheckFilter(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(ename), fdt_resbufW.getCPtr(entmask));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public virtual SWIGTYPE_p_CFxImages GetFXImages() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_GetFXImages(swigCPtr);
    SWIGTYPE_p_CFxImages ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxImages(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iDepth is forwarded unchanged. The overload without it calls a separate native entry point, so
  /// its depth handling is decided natively rather than by a default here.
  /// </summary>
  public virtual fdt_resbufW ConvertToW(fdt_resbufA rbuffer, int iDepth) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_ConvertToW__SWIG_0(swigCPtr, fdt_resbufA.getCPtr(rbuffer), iDepth);
    // Wrapped with false, the same flag the session getters use.
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW ConvertToW(fdt_resbufA rbuffer) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_ConvertToW__SWIG_1(swigCPtr, fdt_resbufA.getCPtr(rbuffer));
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufA ConvertToA(fdt_resbufW rbuffer, int iDepth) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_ConvertToA__SWIG_0(swigCPtr, fdt_resbufW.getCPtr(rbuffer), iDepth);
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufA ConvertToA(fdt_resbufW rbuffer) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_ConvertToA__SWIG_1(swigCPtr, fdt_resbufW.getCPtr(rbuffer));
    fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing: the converted result can reach the caller only through the rbufferW object it
  /// passes in.
  /// </summary>
  public virtual void ConvertToW(fdt_resbufA rbufferA, fdt_resbufW rbufferW) {
    RALVENORGlobalsPINVOKE.CFxAPI_ConvertToW__SWIG_2(swigCPtr, fdt_resbufA.getCPtr(rbufferA), fdt_resbufW.getCPtr(rbufferW));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirror of the void ConvertToW: reads rbufferW and leaves any result in rbufferA.
  /// </summary>
  public virtual void ConvertToA(fdt_resbufW rbufferW, fdt_resbufA rbufferA) {
    RALVENORGlobalsPINVOKE.CFxAPI_ConvertToA__SWIG_2(swigCPtr, fdt_resbufW.getCPtr(rbufferW), fdt_resbufA.getCPtr(rbufferA));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Wraps a native curve protocol extension so managed code can ask it for extension points, fillet
 * points, a general curve form and the area of an OdDbCurve. Every call passes the wrapped native
 * pointer and its arguments' native handles to RALVENORGlobalsPINVOKE, then rethrows any exception
 * the native side left pending before returning the result. An instance either owns its native
 * object and deletes it on Dispose, or only borrows it, as chosen at construction. The
 * underscore-prefixed static methods need no instance and report success as a bool instead of an
 * OdResult.
 */
using System;
using Teigha.Core;
using Teigha.TD;

namespace RALRETOR {
  /// <summary>
  /// Explicit disposal and finalization share one lock-guarded path, so disposing twice, or
  /// disposing and then finalizing, deletes the native object at most once.
  /// </summary>
  public class CFxCurvePE : System.IDisposable {
    /// <summary>
    /// Native pointer held by this wrapper; it becomes a zero handle after Dispose, and instance
    /// calls made after that pass a zero pointer to the native side.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object; it is cleared before the delete call so a
    /// repeated Dispose cannot delete twice.
    /// </summary>
    protected bool swigCMemOwn;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public CFxCurvePE(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(CFxCurvePE obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Reached only when Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~CFxCurvePE() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // A wrapper that is already disposed, or was built around a zero pointer, skips straight
        // to SuppressFinalize.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxCurvePE(swigCPtr);
          }
          // Reset for borrowed pointers as well, so the wrapper stops referring to native memory
          // it does not track.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The smart-pointer wrapper is created with ownership true, so disposing it releases its own
    /// native handle.
    /// </summary>
    public static SWIGTYPE_p_OdSmartPtrT_CFxCurvePE_t cast(OdRxObject pObj) {
      SWIGTYPE_p_OdSmartPtrT_CFxCurvePE_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxCurvePE_t(RALVENORGlobalsPINVOKE.CFxCurvePE_cast(OdRxObject.getCPtr(pObj)), true);
      // Native failures are recorded as a pending exception instead of crossing the boundary; this
      // check must follow each native call so the error is thrown here.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The class descriptor is wrapped with false as the second flag, unlike the curves handed back
    /// by getGeneralCurve, which pass true.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = (OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxCurvePE_desc(), false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdRxClass isA() {
      OdRxClass ret = (OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxCurvePE_isA(swigCPtr), false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null protocolClass reaches the native lookup as a zero pointer through getCPtr.
    /// </summary>
    public virtual OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxCurvePE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native instance and returns it in an owning smart-pointer wrapper.
    /// </summary>
    public static SWIGTYPE_p_OdSmartPtrT_CFxCurvePE_t createObject() {
      SWIGTYPE_p_OdSmartPtrT_CFxCurvePE_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxCurvePE_t(RALVENORGlobalsPINVOKE.CFxCurvePE_createObject(), true);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The caller supplies results and the native side fills it; the OdResult tells whether the
    /// points can be used, and reserved is forwarded unchanged.
    /// </summary>
    public virtual OdResult getExtensionPoints(OdDbCurve pCurveToExtend, OdDbCurve pBoundaryCurve, OdGePoint3dArray results, bool extendStart, IntPtr reserved) {
      OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getExtensionPoints__SWIG_0(swigCPtr, OdDbCurve.getCPtr(pCurveToExtend), OdDbCurve.getCPtr(pBoundaryCurve), OdGePoint3dArray.getCPtr(results), extendStart, reserved);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each overload calls its own native entry point, so the value used for the omitted argument
    /// is decided there, not in this wrapper.
    /// </summary>
    public virtual OdResult getExtensionPoints(OdDbCurve pCurveToExtend, OdDbCurve pBoundaryCurve, OdGePoint3dArray results, bool extendStart) {
      OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getExtensionPoints__SWIG_1(swigCPtr, OdDbCurve.getCPtr(pCurveToExtend), OdDbCurve.getCPtr(pBoundaryCurve), OdGePoint3dArray.getCPtr(results), extendStart);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdResult getExtensionPoints(OdDbCurve pCurveToExtend, OdDbCurve pBoundaryCurve, OdGePoint3dArray results) {
      OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getExtensionPoints__SWIG_2(swigCPtr, OdDbCurve.getCPtr(pCurveToExtend), OdDbCurve.getCPtr(pBoundaryCurve), OdGePoint3dArray.getCPtr(results));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Mirrors getExtensionPoints: results is filled natively, and fromStart and reserved are
    /// forwarded exactly as given.
    /// </summary>
    public virtual OdResult getFilletPoints(OdDbCurve pCurve1, OdDbCurve pCurve2, OdGePoint3dArray results, bool fromStart, IntPtr reserved) {
      OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getFilletPoints__SWIG_0(swigCPtr, OdDbCurve.getCPtr(pCurve1), OdDbCurve.getCPtr(pCurve2), OdGePoint3dArray.getCPtr(results), fromStart, reserved);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdResult getFilletPoints(OdDbCurve pCurve1, OdDbCurve pCurve2, OdGePoint3dArray results, bool fromStart) {
      OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getFilletPoints__SWIG_1(swigCPtr, OdDbCurve.getCPtr(pCurve1), OdDbCurve.getCPtr(pCurve2), OdGePoint3dArray.getCPtr(results), fromStart);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdResult getFilletPoints(OdDbCurve pCurve1, OdDbCurve pCurve2, OdGePoint3dArray results) {
      OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getFilletPoints__SWIG_2(swigCPtr, OdDbCurve.getCPtr(pCurve1), OdDbCurve.getCPtr(pCurve2), OdGePoint3dArray.getCPtr(results));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// pGeneralCurve receives a new wrapper around whatever pointer the native call wrote back.
    /// </summary>
    public virtual OdResult getGeneralCurve(OdDbCurve pCurve, out OdDbCurve pGeneralCurve, bool fromStart, IntPtr reserved) {
      // Starts at zero so the finally block has a defined value to wrap even if the call fails
      // before writing it.
      IntPtr curvePtr = IntPtr.Zero;
      try {
        OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getGeneralCurve__SWIG_0(swigCPtr, OdDbCurve.getCPtr(pCurve), out curvePtr, fromStart, reserved);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      finally {
        // Runs on success and on a rethrown pending exception alike, so pGeneralCurve is assigned
        // on both paths.
        pGeneralCurve = (OdDbCurve)Teigha.Core.Helpers.odrxCreateObjectInternal(curvePtr, true);
      }
    }

    /// <summary>
    /// Same as the overload above without reserved; a different native entry point supplies the
    /// rest.
    /// </summary>
    public virtual OdResult getGeneralCurve(OdDbCurve pCurve, out OdDbCurve pGeneralCurve, bool fromStart) {
      IntPtr curvePtr = IntPtr.Zero;
      try {
        OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getGeneralCurve__SWIG_1(swigCPtr, OdDbCurve.getCPtr(pCurve), out curvePtr, fromStart);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      finally {
        pGeneralCurve = (OdDbCurve)Teigha.Core.Helpers.odrxCreateObjectInternal(curvePtr, true);
      }
    }

    /// <summary>
    /// area is written by the native call; check the returned OdResult before relying on it.
    /// </summary>
    public virtual OdResult getArea(OdDbCurve pCurve, out double area) {
      OdResult ret = (OdResult)RALVENORGlobalsPINVOKE.CFxCurvePE_getArea(swigCPtr, OdDbCurve.getCPtr(pCurve), out area);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static form that takes no wrapped pointer, so it can be called without an instance; a bool
    /// replaces the OdResult.
    /// </summary>
    public static bool _getExtensionPoints(OdDbCurve pCurveToExtend, OdDbCurve pBoundaryCurve, OdGePoint3dArray results, bool extendStart) {
      bool ret = RALVENORGlobalsPINVOKE.CFxCurvePE__getExtensionPoints__SWIG_0(OdDbCurve.getCPtr(pCurveToExtend), OdDbCurve.getCPtr(pBoundaryCurve), Teigha.Core.OdGePoint3dArray.getCPtr(results), extendStart);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool _getExtensionPoints(OdDbCurve pCurveToExtend, OdDbCurve pBoundaryCurve, OdGePoint3dArray results) {
      bool ret = RALVENORGlobalsPINVOKE.CFxCurvePE__getExtensionPoints__SWIG_1(OdDbCurve.getCPtr(pCurveToExtend), OdDbCurve.getCPtr(pBoundaryCurve), Teigha.Core.OdGePoint3dArray.getCPtr(results));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static fillet helper; like the instance form it fills the caller's results array and reports
    /// success as a bool.
    /// </summary>
    public static bool _getFilletPoints(OdDbCurve pCurve1, OdDbCurve pCurve2, OdGePoint3dArray results, bool fromStart) {
      bool ret = RALVENORGlobalsPINVOKE.CFxCurvePE__getFilletPoints__SWIG_0(OdDbCurve.getCPtr(pCurve1), OdDbCurve.getCPtr(pCurve2), Teigha.Core.OdGePoint3dArray.getCPtr(results), fromStart);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool _getFilletPoints(OdDbCurve pCurve1, OdDbCurve pCurve2, OdGePoint3dArray results) {
      bool ret = RALVENORGlobalsPINVOKE.CFxCurvePE__getFilletPoints__SWIG_1(OdDbCurve.getCPtr(pCurve1), OdDbCurve.getCPtr(pCurve2), Teigha.Core.OdGePoint3dArray.getCPtr(results));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static counterpart of getGeneralCurve with the same out handling; the bool reports whether a
    /// curve was produced.
    /// </summary>
    public static bool _getGeneralCurve(OdDbCurve pCurve, out OdDbCurve pGeneralCurve, bool fromStart) {
      IntPtr curvePtr = IntPtr.Zero;
      try {
        bool ret = RALVENORGlobalsPINVOKE.CFxCurvePE__getGeneralCurve(OdDbCurve.getCPtr(pCurve), out curvePtr, fromStart);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      finally {
        // Wrapped with true, as in the instance overloads, even when the native call throws.
        pGeneralCurve = (OdDbCurve)Teigha.Core.Helpers.odrxCreateObjectInternal(curvePtr, true);
      }
    }
  }
}

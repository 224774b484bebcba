/*
 * Wraps a native grip-points object behind a handle. It exposes runtime class information,
 * creation and casting, an object count, and a static object-snap query. It implements only
 * IDisposable, not OdRxObject, so cast and createObject return opaque smart-pointer wrappers
 * rather than CFxGripPointsPE instances. Each native call is followed by a pending-exception check
 * that rethrows native errors as managed exceptions. getOsnapPoints is static and takes a
 * caller-supplied point array handle for its snap points.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxGripPointsPE : IDisposable {
  /// <summary>
  /// Used by isA, queryX, getObjectCount and Dispose; zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose calls delete_CFxGripPointsPE; it is cleared before that call.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxGripPointsPE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxGripPointsPE obj) {
      // A null wrapper maps to a zero handle.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxGripPointsPE() {
      // Finalization reuses Dispose, so an owned native object is freed even without an explicit
      // Dispose call.
      Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose calls so the owned delete runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxGripPointsPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static SWIGTYPE_p_OdSmartPtrT_CFxGripPointsPE_t cast(Teigha.Core.OdRxObject pObj) {
    // The smart-pointer wrapper is created with ownership true, so disposing it is the caller's
    // way to release that native smart pointer.
    SWIGTYPE_p_OdSmartPtrT_CFxGripPointsPE_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxGripPointsPE_t(RALVENORGlobalsPINVOKE.CFxGripPointsPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Class descriptor wrapper with ownership false.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxGripPointsPE_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual rather than override, because this class has no managed base defining isA.
  /// </summary>
  public virtual Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxGripPointsPE_isA(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // Returned without ownership and without a cast to any specific type.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxGripPointsPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_OdSmartPtrT_CFxGripPointsPE_t createObject() {
    // Same owning smart-pointer wrapper as cast, but around a newly created native object.
    SWIGTYPE_p_OdSmartPtrT_CFxGripPointsPE_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxGripPointsPE_t(RALVENORGlobalsPINVOKE.CFxGripPointsPE_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdResult getOsnapPoints(Teigha.TD.OdDbEntity pEntity, Teigha.TD.OsnapMode osnapMode, IntPtr gsSelectionMark, Teigha.Core.OdGePoint3d pickPoint, Teigha.Core.OdGePoint3d lastPoint, Teigha.Core.OdGeMatrix3d xWorldToEye, Teigha.Core.OdGePoint3dArray snapPoints, bool abortAllowed) {
    // osnapMode is sent as its int value and gsSelectionMark passes through unchanged. The native
    // int result is cast to OdResult without a range check.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)RALVENORGlobalsPINVOKE.CFxGripPointsPE_getOsnapPoints(Teigha.TD.OdDbEntity.getCPtr(pEntity), (int)osnapMode, gsSelectionMark, Teigha.Core.OdGePoint3d.getCPtr(pickPoint), Teigha.Core.OdGePoint3d.getCPtr(lastPoint), Teigha.Core.OdGeMatrix3d.getCPtr(xWorldToEye), Teigha.Core.OdGePoint3dArray.getCPtr(snapPoints), abortAllowed);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getObjectCount() {
    // Reads the count from the native object behind swigCPtr, so after Dispose the call passes a
    // zero pointer.
    int ret = RALVENORGlobalsPINVOKE.CFxGripPointsPE_getObjectCount(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

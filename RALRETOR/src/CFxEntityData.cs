/*
 * Wraps a native entity record that reports its object id, layer, draw order, runtime class, flags
 * and index, and holds a set of subentity paths that can be counted, added, removed and iterated.
 * Each method makes one native call, rethrows any exception the native side left pending, and then
 * wraps or returns the result. Whether Dispose deletes the native object is fixed by the ownership
 * flag given at construction.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxEntityData : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; it is protected so subclasses can read it.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxEntityData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // No check is made here: a zero pointer is accepted and later calls pass it to native code as
    // is.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxEntityData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxEntityData() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when owned, then resets the handle; a second call finds the
  /// zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxEntityData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual Teigha.TD.OdDbObjectId GetId() {
    // Each call builds a new OdDbObjectId wrapper around the returned pointer, so two calls give
    // two distinct wrapper objects.
    Teigha.TD.OdDbObjectId ret = new Teigha.TD.OdDbObjectId(RALVENORGlobalsPINVOKE.CFxEntityData_GetId(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.TD.OdDbObjectId GetLayerId() {
    Teigha.TD.OdDbObjectId ret = new Teigha.TD.OdDbObjectId(RALVENORGlobalsPINVOKE.CFxEntityData_GetLayerId(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetDrawOrder() {
    uint ret = RALVENORGlobalsPINVOKE.CFxEntityData_GetDrawOrder(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdRxClass GetClass() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxEntityData_GetClass(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The values are distinct bits, so a combined native result such as 6 (eGroup with eHatch) still
  /// casts in GetFlags; test a member with &amp; rather than ==.
  /// </summary>
  public enum Flags {
    eUnset = 0,
    eNonAssociative = 1,
    eGroup = 2,
    eHatch = 4,
    eViewport = 8
  }

  public virtual Flags GetFlags() {
    Flags ret = (Flags)RALVENORGlobalsPINVOKE.CFxEntityData_GetFlags(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetIndex() {
    int ret = RALVENORGlobalsPINVOKE.CFxEntityData_GetIndex(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint SubentGetLength() {
    uint ret = RALVENORGlobalsPINVOKE.CFxEntityData_SubentGetLength(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SubentAdd(Teigha.TD.OdDbFullSubentPath subentPath) {
    bool ret = RALVENORGlobalsPINVOKE.CFxEntityData_SubentAdd(swigCPtr, Teigha.TD.OdDbFullSubentPath.getCPtr(subentPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SubentRemove(Teigha.TD.OdDbFullSubentPath subentPath) {
    bool ret = RALVENORGlobalsPINVOKE.CFxEntityData_SubentRemove(swigCPtr, Teigha.TD.OdDbFullSubentPath.getCPtr(subentPath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer yields null, so callers must check before iterating; otherwise the pointer is
  /// wrapped with false for ownership.
  /// </summary>
  public virtual SWIGTYPE_p_CFxSelectionSet__CFxIteratorT_OdDbFullSubentPath_OdDbFullSubentPath_t CreateIterator() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxEntityData_CreateIterator(swigCPtr);
    SWIGTYPE_p_CFxSelectionSet__CFxIteratorT_OdDbFullSubentPath_OdDbFullSubentPath_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxSelectionSet__CFxIteratorT_OdDbFullSubentPath_OdDbFullSubentPath_t(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

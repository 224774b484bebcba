/*
 * Reads a native description of a selection: its method, result buffer, window id, points, entity
 * count, nesting flag and space id, plus an iterator. Every getter forwards the handle and
 * rethrows a native error afterwards. Each returned object is wrapped without ownership, so
 * disposing it never deletes native memory. Pointer-returning getters map a zero pointer to null,
 * while GetSpaceId always builds an id wrapper.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxSelectionData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxSelectionData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxSelectionData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxSelectionData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxSelectionData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// GetMethod casts the native int directly, so eNonGraphical is 0 and eSubentity is 5. A native
  /// value outside 0 to 5 still converts without error but matches no named member.
  /// </summary>
  public enum SelectionMethod {
    eNonGraphical,
    ePickPointSelection,
    eWindowOrWPolygon,
    eCrossingOrCPolygon,
    eFence,
    eSubentity
  }

  public virtual SelectionMethod GetMethod() {
    SelectionMethod ret = (SelectionMethod)RALVENORGlobalsPINVOKE.CFxSelectionData_GetMethod(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual fdt_resbufW GetData() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionData_GetData(swigCPtr);
    // A zero pointer becomes null, so callers must null-check before walking the buffer.
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    // The wrapper is built before the pending check. Because it is unowned, it is simply dropped
    // if an exception is thrown.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetWindowId() {
    int ret = RALVENORGlobalsPINVOKE.CFxSelectionData_GetWindowId(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetPointsCount() {
    uint ret = RALVENORGlobalsPINVOKE.CFxSelectionData_GetPointsCount(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_CFxSelectionData__CFxVertexData GetPoints() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionData_GetPoints(swigCPtr);
    SWIGTYPE_p_CFxSelectionData__CFxVertexData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxSelectionData__CFxVertexData(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetNumEntities() {
    uint ret = RALVENORGlobalsPINVOKE.CFxSelectionData_GetNumEntities(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsNestedSelection() {
    bool ret = RALVENORGlobalsPINVOKE.CFxSelectionData_IsNestedSelection(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.TD.OdDbObjectId GetSpaceId() {
    // Unlike the pointer getters, this has no zero check, so an id wrapper is built even for a
    // null native pointer.
    Teigha.TD.OdDbObjectId ret = new Teigha.TD.OdDbObjectId(RALVENORGlobalsPINVOKE.CFxSelectionData_GetSpaceId(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxIteratorEntityData CreateIterator() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSelectionData_CreateIterator(swigCPtr);
    // The iterator is wrapped with ownership false, so disposing it does not free the native
    // iterator. A null result means native code returned no iterator.
    CFxIteratorEntityData ret = (cPtr == IntPtr.Zero) ? null : new CFxIteratorEntityData(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

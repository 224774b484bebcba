/*
 * Wraps a native selection set derived from OdDbSelectionSet. It keeps its own derived pointer,
 * while the base class holds the upcast pointer.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;
using Teigha.TD;

public class OdStaticRxObject_OdDbSelectionSet : OdDbSelectionSet {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast natively before it goes to the base constructor, because a base pointer
  /// can differ from the derived one. Both wrappers then share the ownership flag.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStaticRxObject_OdDbSelectionSet(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.OdStaticRxObject_OdDbSelectionSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStaticRxObject_OdDbSelectionSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdStaticRxObject_OdDbSelectionSet() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited and is cleared before the derived delete, so it is already
        // false when base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_OdStaticRxObject_OdDbSelectionSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}

/*
 * Wraps a native clipper derived from OdRxObject. The base wrapper holds the upcast pointer, while
 * this class keeps its own pointer to the derived native object. A clipper comes from createObject
 * or cast and takes its boundary either from a view or from an explicit clip boundary. It also
 * takes input and output transforms, and GetClipper hands a caller-supplied conveyor geometry to
 * native code and wraps the conveyor it returns. After each native call, any pending native
 * exception is rethrown. Dispose deletes through this class's own delete entry point before the
 * base class disposes.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxGeometryClipper : Teigha.Core.OdRxObject {
  /// <summary>
  /// Pointer to the derived native object. It may differ from the upcast pointer held by the base,
  /// which is why every native call here uses this field.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxGeometryClipper(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxGeometryClipper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxGeometryClipper obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxGeometryClipper() {
      Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited from the base. It is cleared before the delete, so the
        // base.Dispose call that follows already sees it as false.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxGeometryClipper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs inside the same lock, after the derived handle has been zeroed.
      base.Dispose();
    }
  }

  public static CFxGeometryClipper cast(Teigha.Core.OdRxObject pObj) {
    // The result of cast is wrapped with ownership true. The explicit cast throws if the wrapper
    // built for the returned pointer is not a CFxGeometryClipper.
    CFxGeometryClipper ret = (CFxGeometryClipper)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxGeometryClipper_cast(Teigha.Core.OdRxObject.getCPtr(pObj)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped with ownership false, so disposing it leaves the native
    // descriptor alone.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxGeometryClipper_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxGeometryClipper_isA(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // Non-owning, and returned as a plain OdRxObject with no cast, so callers test its type
    // themselves.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxGeometryClipper_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxGeometryClipper createObject() {
    // Creates a new native clipper whose wrapper owns it.
    CFxGeometryClipper ret = (CFxGeometryClipper)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxGeometryClipper_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetClipBoundary(CFxView pView) {
    // The view overload and the explicit-boundary overload call separate native entry points.
    RALVENORGlobalsPINVOKE.CFxGeometryClipper_SetClipBoundary__SWIG_0(swigCPtr, CFxView.getCPtr(pView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetClipBoundary(Teigha.Core.OdGiClipBoundary pClipBoundary) {
    RALVENORGlobalsPINVOKE.CFxGeometryClipper_SetClipBoundary__SWIG_1(swigCPtr, Teigha.Core.OdGiClipBoundary.getCPtr(pClipBoundary));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetTransform(Teigha.Core.OdGeMatrix3d input, Teigha.Core.OdGeMatrix3d output) {
    // The matrices are passed as handles in this order, input first and then output; swapping the
    // arguments compiles but sends them the other way round.
    RALVENORGlobalsPINVOKE.CFxGeometryClipper_SetTransform(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(input), Teigha.Core.OdGeMatrix3d.getCPtr(output));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdGiConveyorGeometry GetClipper(Teigha.Core.OdGiConveyorGeometry geometry) {
    // geometry is dereferenced in managed code, so passing null throws NullReferenceException
    // before any native call. The returned conveyor wrapper does not own its pointer.
    Teigha.Core.OdGiConveyorGeometry_Internal ret = new Teigha.Core.OdGiConveyorGeometry_Internal(RALVENORGlobalsPINVOKE.CFxGeometryClipper_GetClipper(swigCPtr, geometry.GetCPtr()), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Exposes native geometry helpers. They cover picking sub-entities and edges at a point in a view,
 * transforms for object-id arrays and subentity paths, mapping an image boundary from pixel to
 * model space, and extracting or converting polyline segments. Two query methods run on an
 * instance's native pointer; the rest are static and need no instance. Each call forwards its
 * arguments as native handles and then rethrows any exception the native side left pending. Every
 * matrix, point array and entity returned here is wrapped with ownership true.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxGeomUtils : IDisposable {
    /// <summary>
    /// Pointer used only by the two instance methods and by Dispose. HandleRef keeps this wrapper
    /// reachable during those native calls.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object through delete_CFxGeomUtils; the flag is
    /// cleared first so the delete cannot repeat.
    /// </summary>
    protected bool swigCMemOwn;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public CFxGeomUtils(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxGeomUtils obj) {
      // A null wrapper yields a zero handle rather than an exception.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxGeomUtils() {
      Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed or was built around a null pointer, so
      // nothing is deleted.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxGeomUtils(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void SelectSubentsByPoint(CFxView pView, SWIGTYPE_p_CFxGsNode p3dSolidGsNode, Teigha.Core.OdGePoint3d ptPickPoint, SWIGTYPE_p_OdArrayT_OdGsMarker_OdObjectsAllocatorT_OdGsMarker_t_t aMarkers) {
    // Returns nothing, so the only argument that can carry markers back is aMarkers, which is
    // passed as a native handle.
    RALVENORGlobalsPINVOKE.CFxGeomUtils_SelectSubentsByPoint(swigCPtr, CFxView.getCPtr(pView), SWIGTYPE_p_CFxGsNode.getCPtr(p3dSolidGsNode), Teigha.Core.OdGePoint3d.getCPtr(ptPickPoint), SWIGTYPE_p_OdArrayT_OdGsMarker_OdObjectsAllocatorT_OdGsMarker_t_t.getCPtr(aMarkers));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool SelectEdgeOnFace(CFxView pView, SWIGTYPE_p_CFxGsNode p3dSolidGsNode, Teigha.Core.OdGePoint3d ptPickPoint, SWIGTYPE_p_OdGsMarker faceId, SWIGTYPE_p_OdGsMarker edgeId) {
    // Returns the native flag directly. faceId and edgeId are passed as handles to opaque marker
    // wrappers, not as managed values.
    bool ret = RALVENORGlobalsPINVOKE.CFxGeomUtils_SelectEdgeOnFace(swigCPtr, CFxView.getCPtr(pView), SWIGTYPE_p_CFxGsNode.getCPtr(p3dSolidGsNode), Teigha.Core.OdGePoint3d.getCPtr(ptPickPoint), SWIGTYPE_p_OdGsMarker.getCPtr(faceId), SWIGTYPE_p_OdGsMarker.getCPtr(edgeId));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdGeMatrix3d GetTransform(Teigha.TD.OdDbObjectIdArray idArray) {
    // Ownership true: the matrix wrapper is responsible for the native matrix it receives.
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxGeomUtils_GetTransform__SWIG_0(Teigha.TD.OdDbObjectIdArray.getCPtr(idArray)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload is chosen at compile time by the argument type, and each overload calls a
  /// different native entry point.
  /// </summary>
  public static Teigha.Core.OdGeMatrix3d GetTransform(Teigha.TD.OdDbFullSubentPath path) {
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxGeomUtils_GetTransform__SWIG_1(Teigha.TD.OdDbFullSubentPath.getCPtr(path)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdGePoint3dArray GetImageBoundary(Teigha.Core.OdGeMatrix3d mPixelToModel, Teigha.Core.OdGePoint2d[] uvBoundary) {
      // The managed point array is copied to unmanaged memory. The finally clause frees it with
      // FreeCoTaskMem even when the native call fails or the pending-exception check throws.
      IntPtr uvBoundaryPtr = Teigha.Core.Helpers.MarshalPoint2dArray(uvBoundary);
      try {
          // This array result is owning (true), like the matrices returned by the other
          // helpers in this class.
          Teigha.Core.OdGePoint3dArray ret = new Teigha.Core.OdGePoint3dArray(RALVENORGlobalsPINVOKE.CFxGeomUtils_GetImageBoundary(Teigha.Core.OdGeMatrix3d.getCPtr(mPixelToModel), uvBoundaryPtr), true);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
      } 
      finally {
          Marshal.FreeCoTaskMem(uvBoundaryPtr);
      }

  }

  public static Teigha.Core.OdGeMatrix3d GetPixelToModelTransform(Teigha.Core.OdGePoint3d origin, Teigha.Core.OdGeVector3d u, Teigha.Core.OdGeVector3d v, double ySize) {
    // ySize is passed by value. The point and vectors are passed as handles, so a null argument
    // becomes a zero handle.
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxGeomUtils_GetPixelToModelTransform(Teigha.Core.OdGePoint3d.getCPtr(origin), Teigha.Core.OdGeVector3d.getCPtr(u), Teigha.Core.OdGeVector3d.getCPtr(v), ySize), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.TD.OdDbEntity GetPolySegment(Teigha.TD.OdDbEntity pPoly, Teigha.Core.OdGePoint3d pickPoint) {
    // odrxCreateObjectInternal builds an owning wrapper. The explicit cast throws
    // InvalidCastException if that wrapper is not an OdDbEntity.
    Teigha.TD.OdDbEntity ret = (Teigha.TD.OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxGeomUtils_GetPolySegment(Teigha.TD.OdDbEntity.getCPtr(pPoly), Teigha.Core.OdGePoint3d.getCPtr(pickPoint)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool GetSegmentAtPoint(Teigha.TD.OdDbCurve pPLine, Teigha.Core.OdGePoint3d pointOnPLine, Teigha.Core.OdGeCircArc3d circ, Teigha.Core.OdGeLineSeg3d line, out bool isArc, out bool isLine) {
    // isArc and isLine are marshalled back as out parameters. circ and line are caller-supplied
    // objects passed by handle.
    bool ret = RALVENORGlobalsPINVOKE.CFxGeomUtils_GetSegmentAtPoint(Teigha.TD.OdDbCurve.getCPtr(pPLine), Teigha.Core.OdGePoint3d.getCPtr(pointOnPLine), Teigha.Core.OdGeCircArc3d.getCPtr(circ), Teigha.Core.OdGeLineSeg3d.getCPtr(line), out isArc, out isLine);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.TD.OdDbPolyline ConvertToStdPolyline(Teigha.TD.OdDbCurve pCurve) {
    // Same pattern as GetPolySegment: an owning wrapper, with an explicit cast that throws if the
    // result is not an OdDbPolyline.
    Teigha.TD.OdDbPolyline ret = (Teigha.TD.OdDbPolyline)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxGeomUtils_ConvertToStdPolyline(Teigha.TD.OdDbCurve.getCPtr(pCurve)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

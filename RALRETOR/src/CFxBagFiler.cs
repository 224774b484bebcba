/*
 * Wraps a native filer derived from OdDbDxfFiler that exposes its contents as a resbuf chain
 * through getResBuf. It follows the same layout as CFxAppInfo: the base receives the upcast
 * pointer and swigCPtr keeps the original. Dispose deletes the native object only while the
 * inherited ownership flag is set, then zeroes the handle and calls base.Dispose. createObject and
 * cast both go through odrxCreateObjectInternal with the flag true and cast the result to
 * CFxBagFiler.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class CFxBagFiler : Teigha.TD.OdDbDxfFiler {
  private HandleRef  swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxBagFiler(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxBagFiler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxBagFiler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxBagFiler() {
    Dispose();
  }

  /// <summary>
  /// The lock and the order of steps (clear the flag, delete, zero the handle) match CFxAppInfo, so
  /// repeated calls never delete twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxBagFiler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static CFxBagFiler cast(Teigha.Core.OdRxObject pObj) {
    // The C# cast throws InvalidCastException if the created object is not a CFxBagFiler; a null
    // result passes through as null.
    CFxBagFiler ret = (CFxBagFiler)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxBagFiler_cast(Teigha.Core.OdRxObject.getCPtr(pObj)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxBagFiler_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxBagFiler_isA(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxBagFiler_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxBagFiler createObject() {
    CFxBagFiler ret = (CFxBagFiler)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxBagFiler_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null. Otherwise the chain is wrapped with false, the same flag the
  /// resbufs returned by ConvertToW carry.
  /// </summary>
  public virtual fdt_resbufW getResBuf() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxBagFiler_getResBuf(swigCPtr);
    fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

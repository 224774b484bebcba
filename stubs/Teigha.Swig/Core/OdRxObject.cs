// Stand-in for the drawing SDK's SWIG proxy of OdRxObject (not in this
// repository): only what RALRETOR calls. The SDK's native layer is not here either, so
// nothing is released on Dispose and the virtual members that would call into it say so.
namespace Teigha.Core {

using System;
using System.Runtime.InteropServices;

public class OdRxObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdRxObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdRxObject() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The release of an owned object belongs to the SDK's native layer, which this stand-in
        // does not have: the handle is only dropped.
        swigCMemOwn = false;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual OdRxClass isA() {
    throw new NotSupportedException("OdRxObject.isA needs the SDK's native layer, which this stand-in does not have.");
  }

  public virtual OdRxObject queryX(OdRxClass protocolClass) {
    throw new NotSupportedException("OdRxObject.queryX needs the SDK's native layer, which this stand-in does not have.");
  }

}

}

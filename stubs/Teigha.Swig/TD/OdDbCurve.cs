// Stand-in for the drawing SDK's SWIG proxy of OdDbCurve (not in this
// repository): only what RALRETOR calls.
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbCurve : OdDbEntity {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbCurve() {
    Dispose();
  }

  /// <summary>
  /// This stub's Dispose makes no native delete call of its own, unlike the SDK's proxy when it
  /// owns the object; it only clears the pointer and calls the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}

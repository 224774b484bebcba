// Stand-in for the drawing SDK's SWIG proxy of OdGsView (not in this
// repository): only what RALRETOR calls.
namespace Teigha.Core {

using System;
using System.Runtime.InteropServices;

public class OdGsView : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGsView(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGsView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdGsView() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// RALRETOR names none of the members; it only casts the native int to and from it.
  /// </summary>
  public enum RenderMode {
  }

  /// <summary>
  /// RALRETOR names none of the members; it only casts the native int to and from it.
  /// </summary>
  public enum Projection {
  }

}

}

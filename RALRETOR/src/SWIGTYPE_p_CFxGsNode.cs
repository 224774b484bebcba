namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque pointer wrapper: SWIG had no proxy for the pointed-to type. A caller may wrap memory it
/// allocated itself and hand it to a native call.
/// </summary>
public class SWIGTYPE_p_CFxGsNode {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SWIGTYPE_p_CFxGsNode(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxGsNode() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SWIGTYPE_p_CFxGsNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Holds one native callback packet as a disposable managed object. The packet carries three raw
 * addresses, a SWIGTYPE_p_wchar_t key, a string, and three ints. Each accessor is a single native
 * get or set followed by a rethrow of any pending native exception, so packet data is always read
 * live from native memory. Ownership follows the usual rule: a packet from the parameterless
 * constructor is deleted by Dispose or the finalizer, while one wrapped from an existing pointer
 * is deleted only if the caller marked it owned.
 */
namespace RALRETOR {
public class dlg_callback_packetW : System.IDisposable {
  /// <summary>
  /// Address of the native packet. The HandleRef keeps this object alive through each native call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only forgets the address and leaves the packet to whoever created it.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public dlg_callback_packetW(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(dlg_callback_packetW obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~dlg_callback_packetW() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes the check-then-delete sequence atomic between an explicit Dispose and other
    // threads.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting, so a repeated call does not delete the packet
          // again.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_dlg_callback_packetW(swigCPtr);
        }
        // After this, accessors pass a zero pointer, not the freed address.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public global::System.IntPtr dialog {
    set {
      // Only the address value crosses to native code. Nothing on the managed side keeps the
      // memory it points to alive.
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_dialog_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_dialog_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public global::System.IntPtr tile {
    set {
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_tile_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_tile_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_wchar_t key {
    set {
      // A null key is stored as a zero pointer through getCPtr.
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_key_set(swigCPtr, SWIGTYPE_p_wchar_t.getCPtr(value));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.dlg_callback_packetW_key_get(swigCPtr);
      // A zero native pointer comes back as null rather than as a wrapper around zero. Callers
      // must check for null before using the key.
      SWIGTYPE_p_wchar_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string value {
    set {
      // Inside this setter the name value means the incoming argument, not this property. Refer to
      // the property itself as this.value.
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_value_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_value_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public global::System.IntPtr client_data {
    set {
      // Stored as a plain address. This class never reads or frees what it points to.
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_client_data_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_client_data_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int reason {
    set {
      // The ints are copied by value across the boundary, with no range check on the managed side.
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_reason_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_reason_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int x {
    set {
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_x_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_x_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int y {
    set {
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_y_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_y_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native packet and owns it, then rethrows any pending allocation error.
  /// </summary>
  public dlg_callback_packetW() : this(RALVENORGlobalsPINVOKE.new_dlg_callback_packetW(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

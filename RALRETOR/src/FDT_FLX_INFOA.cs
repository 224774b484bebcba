/*
 * Keeps one native record, with two SWIGTYPE_p_time_t date fields and seven string fields, behind
 * a disposable managed object. There are two ways to create it: the parameterless constructor
 * allocates the record natively and owns it, and the pointer constructor adopts an existing
 * address with an ownership flag the caller chooses. Every accessor forwards to its own native
 * getter or setter and then rethrows any exception the native side left pending. Dispose frees the
 * record only when this object owns it, so all property access must happen before Dispose.
 */
namespace RALRETOR {
/// <summary>
/// Proxy over a native title-block record with the same fields as FDT_FLX_INFOW. Every property goes
/// straight to native memory and keeps no managed copy.
/// </summary>
public class FDT_FLX_INFOA : System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the record while a call is still using it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record. Pass false for a record some other owner frees,
  /// so it is not deleted twice.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public FDT_FLX_INFOA(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other native calls the address of this record. A null wrapper becomes a zero pointer
  /// rather than throwing a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(FDT_FLX_INFOA obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~FDT_FLX_INFOA() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serializes Dispose, so an explicit call and the finalizer or another thread cannot both pass
    // the handle check and delete the record twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated call can never reach the delete a
          // second time.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_FDT_FLX_INFOA(swigCPtr);
        }
        // The handle is zeroed even for a record this object does not own. Later Dispose calls
        // then do nothing, and accessors called afterwards pass a zero pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_time_t First_Date {
    // A null value is sent as a zero pointer through getCPtr. The pending check must follow the
    // native call, because that call reports errors by leaving them pending instead of throwing.
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_First_Date_set(swigCPtr, SWIGTYPE_p_time_t.getCPtr(value));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read builds a new SWIGTYPE_p_time_t object, so two reads are never the same object
      // even for one address. Compare the pointers from getCPtr, not the wrappers.
      SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_First_Date_get(swigCPtr), true);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_time_t Save_Date {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_Save_Date_set(swigCPtr, SWIGTYPE_p_time_t.getCPtr(value));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_Save_Date_get(swigCPtr), true);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szProjName {
    set {
      // The string is copied across the boundary on each call. A string read earlier does not
      // change when the native field is later set.
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szProjName_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szProjName_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szDrNumber {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szDrNumber_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szDrNumber_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szDrName {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szDrName_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szDrName_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szDraftsman {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szDraftsman_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szDraftsman_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szBem1 {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szBem1_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szBem1_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szBem2 {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szBem2_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szBem2_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szBem3 {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szBem3_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szBem3_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh record and takes ownership. A pending allocation error is rethrown only
  /// after the chained constructor has already stored the pointer.
  /// </summary>
  public FDT_FLX_INFOA() : this(RALVENORGlobalsPINVOKE.new_FDT_FLX_INFOA(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Wraps a native int range so managed code can read and write its two bounds through P/Invoke
 * calls. One handle is shared by every accessor and released by Dispose or the finalizer.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native min/max pair of ints. Every member forwards to RALVENORGlobalsPINVOKE,
/// and nothing here checks m_Min against m_Max.
/// </summary>
public class CFxRangeInt : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper owns the native object and Dispose deletes it. The flag is cleared
  /// before the delete, so a repeated Dispose, or the finalizer after an explicit Dispose, does not
  /// delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxRangeInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxRangeInt obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxRangeInt() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxRangeInt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int m_Min {
    set {
      RALVENORGlobalsPINVOKE.CFxRangeInt_m_Min_set(swigCPtr, value);
      // Native failures are recorded rather than thrown across the boundary, and this check
      // rethrows them in managed code after the call returns.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = RALVENORGlobalsPINVOKE.CFxRangeInt_m_Min_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int m_Max {
    set {
      RALVENORGlobalsPINVOKE.CFxRangeInt_m_Max_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = RALVENORGlobalsPINVOKE.CFxRangeInt_m_Max_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native range and takes ownership of it, so disposing this instance frees it.
  /// </summary>
  public CFxRangeInt() : this(RALVENORGlobalsPINVOKE.new_CFxRangeInt(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

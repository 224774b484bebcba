/*
 * Gives managed access to one native value record. Each property forwards to a native getter or
 * setter through the record's address and then checks RALVENORGlobalsPINVOKE.SWIGPendingException,
 * rethrowing any error the native side recorded. The parameterless constructor allocates and owns
 * a new record, while the pointer constructor wraps an existing one with whatever ownership it is
 * given. Object-valued fields come back as non-owning wrappers, so disposing them never deletes
 * anything.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native value record, narrow-string form, with a field per value kind. It is the twin
/// of fdt_u_valW; only the string and binary fields differ in character width.
/// </summary>
public class fdt_u_valA : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public fdt_u_valA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(fdt_u_valA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~fdt_u_valA() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete, so a second Dispose or the finalizer cannot free
        // the record twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_fdt_u_valA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double rreal {
    set {
      RALVENORGlobalsPINVOKE.fdt_u_valA_rreal_set(swigCPtr, value);
      // Any error the native setter recorded in SWIGPendingException is rethrown right after the
      // call, so it surfaces at this property assignment.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = RALVENORGlobalsPINVOKE.fdt_u_valA_rreal_get(swigCPtr);
      // The value is read first and returned only if no native error was recorded. Otherwise the
      // pending exception is thrown and the read value is discarded.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each get builds a new managed array, so changing the returned array leaves the native record
  /// unchanged. To change the point, assign a whole array through the setter.
  /// </summary>
  public double[] rpoint {
    set {
      RALVENORGlobalsPINVOKE.fdt_u_valA_rpoint_set(swigCPtr, value);
    } 
    get {
      // Exactly three doubles are unmarshalled from the native field.
      double[] ret = Teigha.Core.Helpers.UnMarshalDoubleFixedArray(RALVENORGlobalsPINVOKE.fdt_u_valA_rpoint_get(swigCPtr), 3);
      return ret;
    } 
  }

  /// <summary>
  /// The value is a 16-bit short, so C# needs an explicit cast to assign an int here. rlong carries
  /// 32 bits and mnInt64 carries 64 bits.
  /// </summary>
  public short rint {
    set {
      RALVENORGlobalsPINVOKE.fdt_u_valA_rint_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = RALVENORGlobalsPINVOKE.fdt_u_valA_rint_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int rlong {
    set {
      RALVENORGlobalsPINVOKE.fdt_u_valA_rlong_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = RALVENORGlobalsPINVOKE.fdt_u_valA_rlong_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string rstring {
    set {
      RALVENORGlobalsPINVOKE.fdt_u_valA_rstring_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.fdt_u_valA_rstring_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_uintptr_t rlname {
    set {
      // getCPtr turns a null value into a zero address, so assigning null passes a null pointer to
      // the native setter.
      RALVENORGlobalsPINVOKE.fdt_u_valA_rlname_set(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(value));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.fdt_u_valA_rlname_get(swigCPtr);
      // A zero address gives null. Otherwise the wrapper is built with ownership false, so
      // disposing it never deletes the pointed-to value.
      SWIGTYPE_p_uintptr_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_uintptr_t(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public fdt_binaryA rbinary {
    set {
      RALVENORGlobalsPINVOKE.fdt_u_valA_rbinary_set(swigCPtr, fdt_binaryA.getCPtr(value));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.fdt_u_valA_rbinary_get(swigCPtr);
      // A non-owning view into this holder's storage. It is null when the native pointer is zero.
      fdt_binaryA ret = (cPtr == IntPtr.Zero) ? null : new fdt_binaryA(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public long mnInt64 {
    set {
      RALVENORGlobalsPINVOKE.fdt_u_valA_mnInt64_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = RALVENORGlobalsPINVOKE.fdt_u_valA_mnInt64_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// This allocates a fresh native record and passes true, so this wrapper owns it and Dispose or
  /// the finalizer frees it.
  /// </summary>
  public fdt_u_valA() : this(RALVENORGlobalsPINVOKE.new_fdt_u_valA(), true) {
    // The chained constructor has already stored the address by this point. If allocation recorded
    // an error, the exception propagates out of this constructor.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Wraps a native record holding a short and a string behind a disposable object. Every accessor
 * makes one native call and then rethrows any pending native exception. The parameterless
 * constructor owns the record it allocates, and Dispose or the finalizer deletes only owned
 * records.
 */
namespace RALRETOR {
public class fdt_binaryA : System.IDisposable {
  /// <summary>
  /// The HandleRef keeps this object alive while native calls use the address.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public fdt_binaryA(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(fdt_binaryA obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~fdt_binaryA() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the record was already released or never set, so nothing is deleted.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_fdt_binaryA(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public short clen {
    set {
      // clen is a 16-bit signed value, range -32768 to 32767. A caller casting a larger int stores
      // the wrapped result: (short)40000 stores -25536.
      RALVENORGlobalsPINVOKE.fdt_binaryA_clen_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = RALVENORGlobalsPINVOKE.fdt_binaryA_clen_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string buf {
    set {
      // Nothing here compares buf with clen. Any link between them is left to callers and native
      // code.
      RALVENORGlobalsPINVOKE.fdt_binaryA_buf_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.fdt_binaryA_buf_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record, then rethrows any pending allocation error.
  /// </summary>
  public fdt_binaryA() : this(RALVENORGlobalsPINVOKE.new_fdt_binaryA(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

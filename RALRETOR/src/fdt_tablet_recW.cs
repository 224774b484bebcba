/*
 * Manages one native tablet record in W form through its address. getCPtr passes that address to
 * native calls, and Dispose releases the record only when this wrapper was constructed as its
 * owner.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Proxy over a native tablet record, W form. fdt_tabletinfoW reads or fills it through its
/// address.
/// </summary>
public class fdt_tablet_recW : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public fdt_tablet_recW(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(fdt_tablet_recW obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~fdt_tablet_recW() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_fdt_tablet_recW(swigCPtr);
        }
        // After the handle is zeroed, a later Dispose does nothing except suppress finalization,
        // and getCPtr returns a zero address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so after any Dispose call the finalizer
      // no longer runs for this object.
      GC.SuppressFinalize(this);
    }
  }

}

}

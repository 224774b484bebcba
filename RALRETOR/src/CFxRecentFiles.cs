/*
 * Exposes a native recent-files list that can be cleared, can take CFxString entries and can be
 * read back as a CFxStringArray. Each call goes through the handle held here and rethrows any
 * native error afterwards.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxRecentFiles : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxRecentFiles(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxRecentFiles obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxRecentFiles() {
    Dispose();
  }

  /// <summary>
  /// Zeroing the handle after the optional delete makes later calls pass a null pointer to native
  /// code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxRecentFiles(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void Clear() {
    RALVENORGlobalsPINVOKE.CFxRecentFiles_Clear(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Add(CFxString fileName) {
    // A null fileName reaches native code as a zero pointer through CFxString.getCPtr.
    RALVENORGlobalsPINVOKE.CFxRecentFiles_Add(swigCPtr, CFxString.getCPtr(fileName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxStringArray GetFileNames() {
    // The array is wrapped with ownership, so disposing the returned CFxStringArray deletes the
    // native array it wraps.
    CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxRecentFiles_GetFileNames(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

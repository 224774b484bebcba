// Stand-in for the drawing SDK's SWIG proxy of OdRxModule (not in this
// repository): only what RALRETOR calls.
namespace Teigha.Core {

using System;
using System.Runtime.InteropServices;

public class OdRxModule : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdRxModule(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxModule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdRxModule() {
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
  /// The virtual members below are the ones a module director (CFxModule) forwards from the host to
  /// a managed override. Without an override the host keeps its own implementation, so the bodies
  /// here run only when managed code calls them directly.
  /// </summary>
  public virtual IntPtr sysData() {
    throw new NotSupportedException("OdRxModule.sysData needs the SDK's native layer, which this stand-in does not have.");
  }

  public virtual void deleteModule() {
    Dispose();
  }

  public virtual void initApp() {
  }

  public virtual void uninitApp() {
  }

  public virtual string moduleName() {
    throw new NotSupportedException("OdRxModule.moduleName needs the SDK's native layer, which this stand-in does not have.");
  }

}

}

// Stand-in for the drawing SDK's SWIG proxy of OdEdCommandStackReactor (not in this
// repository): only what RALRETOR calls.
namespace Teigha.Core {

using System;
using System.Runtime.InteropServices;

public class OdEdCommandStackReactor : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdEdCommandStackReactor(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdEdCommandStackReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdEdCommandStackReactor() {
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
  /// The notifications an editor reactor director (CFxEditorReactor) forwards from the host to a
  /// managed override. A reactor that does not override one does nothing on it.
  /// </summary>
  public virtual void commandAdded(OdEdCommand pCommand) {
  }

  public virtual void commandWillBeRemoved(OdEdCommand pCommand) {
  }

  public virtual void commandWillStart(OdEdCommand pCommand, OdEdCommandContext pCmdCtx) {
  }

  public virtual void commandEnded(OdEdCommand pCommand, OdEdCommandContext pCmdCtx) {
  }

  public virtual void commandCancelled(OdEdCommand pCommand, OdEdCommandContext pCmdCtx) {
  }

  public virtual void commandFailed(OdEdCommand pCommand, OdEdCommandContext pCmdCtx) {
  }

  /// <summary>
  /// A reactor that does not override this supplies no command for the unknown name.
  /// </summary>
  public virtual OdEdCommand unknownCommand(string commandName, OdEdCommandContext pCmdCtx) {
    return null;
  }

}

}

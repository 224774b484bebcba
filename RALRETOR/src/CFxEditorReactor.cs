/*
 * Wraps a native editor command-stack reactor so .NET code can receive its notifications by
 * subclassing. The public constructor creates and owns the native object, then SwigDirectorConnect
 * uses reflection to find which callbacks the runtime type overrides and hands the native side one
 * delegate per override. Each SwigDirector method turns the raw pointers it receives back into
 * wrapper objects and calls the matching virtual .NET method. The public virtual methods go the
 * other way, picking one of two native entry points depending on whether a subclass overrides
 * them, and every native call is followed by a check that rethrows any exception the native side
 * left pending.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxEditorReactor : Teigha.Core.OdEdCommandStackReactor {
  /// <summary>
  /// Native pointer for this wrapper; HandleRef also keeps this object reachable for the length of
  /// each P/Invoke call that receives it. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxEditorReactor obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers the caller never disposed; it runs the same cleanup as an explicit
  /// Dispose.
  /// </summary>
  ~CFxEditorReactor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed or was built around nothing, so
      // repeated Dispose calls never reach the native delete a second time.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so no later pass through this block can delete
          // the same native object again.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxEditorReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is no longer needed once the native side is released; base.Dispose then runs
      // its own cleanup while the lock is still held.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns the native runtime class descriptor for this type; the new modifier hides the base
  /// class's static desc rather than overriding it.
  /// </summary>
  public new static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxEditorReactor_desc(), false);
    // Native code records an exception instead of unwinding through managed frames, and it is
    // rethrown here once the call has returned.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs from the public constructor. A delegate is created only for callbacks the runtime type
  /// overrides, so a plain CFxEditorReactor passes twelve nulls. Delegates are stored in fields so
  /// the garbage collector keeps them alive as long as this wrapper, since native code holds only
  /// their function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCFxEditorReactor_0(SwigDirectorqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCFxEditorReactor_1(SwigDirectorisA);
    if (SwigDerivedClassHasMethod("commandAdded", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCFxEditorReactor_2(SwigDirectorcommandAdded);
    if (SwigDerivedClassHasMethod("commandWillBeRemoved", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCFxEditorReactor_3(SwigDirectorcommandWillBeRemoved);
    if (SwigDerivedClassHasMethod("commandWillStart", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCFxEditorReactor_4(SwigDirectorcommandWillStart);
    if (SwigDerivedClassHasMethod("commandEnded", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCFxEditorReactor_5(SwigDirectorcommandEnded);
    if (SwigDerivedClassHasMethod("commandCancelled", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCFxEditorReactor_6(SwigDirectorcommandCancelled);
    if (SwigDerivedClassHasMethod("commandFailed", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCFxEditorReactor_7(SwigDirectorcommandFailed);
    if (SwigDerivedClassHasMethod("unknownCommand", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCFxEditorReactor_8(SwigDirectorunknownCommand);
    if (SwigDerivedClassHasMethod("selectionSetCreated", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCFxEditorReactor_9(SwigDirectorselectionSetCreated);
    if (SwigDerivedClassHasMethod("selectionSetDestroyed", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCFxEditorReactor_10(SwigDirectorselectionSetDestroyed);
    if (SwigDerivedClassHasMethod("beginSaveEx", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCFxEditorReactor_11(SwigDirectorbeginSaveEx);

    // The twelve slots are passed in fixed order 0 to 11, matching swigMethodTypesN and
    // SwigDelegateCFxEditorReactor_N; reordering any of them would wire a callback to the wrong
    // method.
    RALVENORGlobalsPINVOKE.CFxEditorReactor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the overload with exactly these parameter types on the runtime type, public or not.
    // IsSubclassOf is strict, so a method declared on CFxEditorReactor itself or on a base gives
    // false. Example: for R : CFxEditorReactor overriding commandEnded, the lookup with
    // (OdEdCommand, OdEdCommandContext) returns R.commandEnded, its DeclaringType is R, and the
    // result is true. The reflection runs again on every call.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CFxEditorReactor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-invoked targets: each wraps the incoming pointers, calls the virtual method, and, where
  /// a result is expected, returns the raw pointer behind the returned wrapper.
  /// </summary>
  private IntPtr SwigDirectorqueryX(IntPtr protocolClass) {
    return Teigha.Core.OdRxObject.getCPtr(queryX((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(protocolClass, false))).Handle;
  }

  private IntPtr SwigDirectorisA() {
    return Teigha.Core.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorcommandAdded(IntPtr pCommand) {
    commandAdded((Teigha.Core.OdEdCommand)Teigha.Core.Helpers.odrxCreateObjectInternal(pCommand, false));
  }

  private void SwigDirectorcommandWillBeRemoved(IntPtr pCommand) {
    commandWillBeRemoved((Teigha.Core.OdEdCommand)Teigha.Core.Helpers.odrxCreateObjectInternal(pCommand, false));
  }

  private void SwigDirectorcommandWillStart(IntPtr pCommand, IntPtr pCmdCtx) {
    commandWillStart((Teigha.Core.OdEdCommand)Teigha.Core.Helpers.odrxCreateObjectInternal(pCommand, false), (Teigha.Core.OdEdCommandContext)Teigha.Core.Helpers.odrxCreateObjectInternal(pCmdCtx, false));
  }

  private void SwigDirectorcommandEnded(IntPtr pCommand, IntPtr pCmdCtx) {
    commandEnded((Teigha.Core.OdEdCommand)Teigha.Core.Helpers.odrxCreateObjectInternal(pCommand, false), (Teigha.Core.OdEdCommandContext)Teigha.Core.Helpers.odrxCreateObjectInternal(pCmdCtx, false));
  }

  private void SwigDirectorcommandCancelled(IntPtr pCommand, IntPtr pCmdCtx) {
    commandCancelled((Teigha.Core.OdEdCommand)Teigha.Core.Helpers.odrxCreateObjectInternal(pCommand, false), (Teigha.Core.OdEdCommandContext)Teigha.Core.Helpers.odrxCreateObjectInternal(pCmdCtx, false));
  }

  private void SwigDirectorcommandFailed(IntPtr pCommand, IntPtr pCmdCtx) {
    commandFailed((Teigha.Core.OdEdCommand)Teigha.Core.Helpers.odrxCreateObjectInternal(pCommand, false), (Teigha.Core.OdEdCommandContext)Teigha.Core.Helpers.odrxCreateObjectInternal(pCmdCtx, false));
  }

  /// <summary>
  /// The name arrives as a UTF-16 string through the LPWStr marshalling on the delegate; the
  /// returned pointer is the handle of whatever command the override returns.
  /// </summary>
  private IntPtr SwigDirectorunknownCommand([MarshalAs(UnmanagedType.LPWStr)] string commandName, IntPtr pCmdCtx) {
    return Teigha.Core.OdEdCommand.getCPtr(unknownCommand(commandName, (Teigha.Core.OdEdCommandContext)Teigha.Core.Helpers.odrxCreateObjectInternal(pCmdCtx, false))).Handle;
  }

  private void SwigDirectorselectionSetCreated(IntPtr pSS) {
    // A zero pointer becomes null instead of a wrapper around nothing; the wrapper is built with
    // false for ownership, so disposing it does not delete the native selection set.
    selectionSetCreated((pSS == IntPtr.Zero ? null : new CFxSelectionSet(pSS, false)));
  }

  private void SwigDirectorselectionSetDestroyed(IntPtr pSS) {
    selectionSetDestroyed((pSS == IntPtr.Zero ? null : new CFxSelectionSet(pSS, false)));
  }

  private void SwigDirectorbeginSaveEx(IntPtr pDb, IntPtr sFileName, int iFileType, int iFileVersion) {
    // The file type crosses as a plain int and is cast to the enum; C# allows that cast for values
    // matching no named member, so an override may see unnamed values.
    beginSaveEx((CFxDatabase)Teigha.Core.Helpers.odrxCreateObjectInternal(pDb, false), new CFxString(sFileName, false), (CFxFileData.FileType)iFileType, iFileVersion);
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookup; index N pairs with delegate type N and with
  /// the method named at index N in SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(Teigha.Core.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(Teigha.Core.OdEdCommand) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(Teigha.Core.OdEdCommand) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(Teigha.Core.OdEdCommand), typeof(Teigha.Core.OdEdCommandContext) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(Teigha.Core.OdEdCommand), typeof(Teigha.Core.OdEdCommandContext) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(Teigha.Core.OdEdCommand), typeof(Teigha.Core.OdEdCommandContext) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(Teigha.Core.OdEdCommand), typeof(Teigha.Core.OdEdCommandContext) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(string), typeof(Teigha.Core.OdEdCommandContext) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CFxSelectionSet) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CFxSelectionSet) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(CFxDatabase), typeof(CFxString), typeof(CFxFileData.FileType), typeof(int) };
  /// <summary>
  /// Native-facing signatures: object arguments are raw IntPtr values, which the SwigDirector
  /// methods turn into wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateCFxEditorReactor_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateCFxEditorReactor_1();
  public delegate void SwigDelegateCFxEditorReactor_2(IntPtr pCommand);
  public delegate void SwigDelegateCFxEditorReactor_3(IntPtr pCommand);
  public delegate void SwigDelegateCFxEditorReactor_4(IntPtr pCommand, IntPtr pCmdCtx);
  public delegate void SwigDelegateCFxEditorReactor_5(IntPtr pCommand, IntPtr pCmdCtx);
  public delegate void SwigDelegateCFxEditorReactor_6(IntPtr pCommand, IntPtr pCmdCtx);
  public delegate void SwigDelegateCFxEditorReactor_7(IntPtr pCommand, IntPtr pCmdCtx);
  public delegate IntPtr SwigDelegateCFxEditorReactor_8([MarshalAs(UnmanagedType.LPWStr)] string commandName, IntPtr pCmdCtx);
  public delegate void SwigDelegateCFxEditorReactor_9(IntPtr pSS);
  public delegate void SwigDelegateCFxEditorReactor_10(IntPtr pSS);
  public delegate void SwigDelegateCFxEditorReactor_11(IntPtr pDb, IntPtr sFileName, int iFileType, int iFileVersion);

  /// <summary>
  /// References to the connected delegates; a field stays null when the runtime type does not
  /// override that callback.
  /// </summary>
  private SwigDelegateCFxEditorReactor_0 swigDelegate0;
  private SwigDelegateCFxEditorReactor_1 swigDelegate1;
  private SwigDelegateCFxEditorReactor_2 swigDelegate2;
  private SwigDelegateCFxEditorReactor_3 swigDelegate3;
  private SwigDelegateCFxEditorReactor_4 swigDelegate4;
  private SwigDelegateCFxEditorReactor_5 swigDelegate5;
  private SwigDelegateCFxEditorReactor_6 swigDelegate6;
  private SwigDelegateCFxEditorReactor_7 swigDelegate7;
  private SwigDelegateCFxEditorReactor_8 swigDelegate8;
  private SwigDelegateCFxEditorReactor_9 swigDelegate9;
  private SwigDelegateCFxEditorReactor_10 swigDelegate10;
  private SwigDelegateCFxEditorReactor_11 swigDelegate11;


  public virtual void selectionSetCreated(CFxSelectionSet pSS) {
    // When a subclass overrides this method, the SwigExplicit entry point is used, so a base call
    // from inside the override reaches the native implementation rather than routing back into the
    // override through its delegate. Otherwise the plain entry point is used.
    if (SwigDerivedClassHasMethod("selectionSetCreated", swigMethodTypes9)) RALVENORGlobalsPINVOKE.CFxEditorReactor_selectionSetCreatedSwigExplicitCFxEditorReactor(swigCPtr, CFxSelectionSet.getCPtr(pSS)); else RALVENORGlobalsPINVOKE.CFxEditorReactor_selectionSetCreated(swigCPtr, CFxSelectionSet.getCPtr(pSS));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void selectionSetDestroyed(CFxSelectionSet pSS) {
    if (SwigDerivedClassHasMethod("selectionSetDestroyed", swigMethodTypes10)) RALVENORGlobalsPINVOKE.CFxEditorReactor_selectionSetDestroyedSwigExplicitCFxEditorReactor(swigCPtr, CFxSelectionSet.getCPtr(pSS)); else RALVENORGlobalsPINVOKE.CFxEditorReactor_selectionSetDestroyed(swigCPtr, CFxSelectionSet.getCPtr(pSS));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void beginSaveEx(CFxDatabase pDb, CFxString sFileName, CFxFileData.FileType iFileType, int iFileVersion) {
    // The enum goes back to native code as its int value, the inverse of the cast in
    // SwigDirectorbeginSaveEx.
    if (SwigDerivedClassHasMethod("beginSaveEx", swigMethodTypes11)) RALVENORGlobalsPINVOKE.CFxEditorReactor_beginSaveExSwigExplicitCFxEditorReactor(swigCPtr, CFxDatabase.getCPtr(pDb), CFxString.getCPtr(sFileName), (int)iFileType, iFileVersion); else RALVENORGlobalsPINVOKE.CFxEditorReactor_beginSaveEx(swigCPtr, CFxDatabase.getCPtr(pDb), CFxString.getCPtr(sFileName), (int)iFileType, iFileVersion);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxEditorReactor(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxEditorReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the upcast pointer for its own type while this class keeps the original;
    // this path connects no callbacks.
    swigCPtr = new HandleRef(this, cPtr);
  }

    public CFxEditorReactor() : this(RALVENORGlobalsPINVOKE.new_CFxEditorReactor(), true) {
        // The pending-exception check comes before SwigDirectorConnect, so callbacks are never
        // connected after a failed native creation.
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
    }

    public override Teigha.Core.OdRxClass isA() {
    // The same override-based choice of native entry point as the other virtuals, with the
    // returned pointer wrapped as a runtime class.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? RALVENORGlobalsPINVOKE.CFxEditorReactor_isASwigExplicitCFxEditorReactor(swigCPtr) : RALVENORGlobalsPINVOKE.CFxEditorReactor_isA(swigCPtr)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternal(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? RALVENORGlobalsPINVOKE.CFxEditorReactor_queryXSwigExplicitCFxEditorReactor(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)) : RALVENORGlobalsPINVOKE.CFxEditorReactor_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass))), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

/*
 * Wraps two native objects for managed code. CFxDeviceReactor lets a C# subclass receive view
 * lifecycle and redraw, regen and update notifications from native code. Its constructor creates
 * the native reactor and registers callback delegates only for the methods the subclass overrides;
 * native code then calls back through private handlers that wrap raw view pointers.
 * CFxVectorizeDevice forwards draw-context, layout, palette, colour, view and reactor calls to
 * RALVENORGlobalsPINVOKE with its own native pointer, and turns returned pointers into wrappers.
 * Most forwarding methods rethrow any exception that native code left pending, and both classes
 * free native memory in Dispose only when they own it.
 */
namespace RALRETOR {
/// <summary>
/// Managed counterpart of a native reactor. Subclass it and override the notification methods to be
/// called back from native code, then register an instance with
/// CFxVectorizeDevice.AddDeviceReactor.
/// </summary>
public class CFxDeviceReactor : System.IDisposable {
  /// <summary>
  /// Native address of the reactor. HandleRef ties it to this wrapper, so the wrapper stays alive
  /// for the length of each P/Invoke call. It is reset to zero once Dispose has run.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. The public parameterless constructor
  /// sets it; the pointer constructor takes it from its caller.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without creating anything. With cMemoryOwn false, disposing
  /// the wrapper leaves the native object alive.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxDeviceReactor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle to pass to P/Invoke. A null reactor maps to a zero handle, so native
  /// code receives a null pointer instead of a NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(CFxDeviceReactor obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: native memory is released even if Dispose was never called.
  /// </summary>
  ~CFxDeviceReactor() {
    Dispose();
  }

  /// <summary>
  /// Frees the native reactor at most once. The ownership flag is cleared before the delete and the
  /// handle is zeroed afterwards, so a second call, or the finalizer running after an explicit
  /// Dispose, does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxDeviceReactor(swigCPtr);
        }
        // Zeroed even for non-owning wrappers, so any later getCPtr yields a null handle rather
        // than a stale address.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // After Dispose the finalizer has nothing left to do, so it is removed from the finalization
      // queue.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chooses the native entry point by whether a subclass overrides this method. If it does, the
  /// explicit entry runs the native base behaviour, so a base.ViewCreated call inside the override
  /// does not loop back into the override. Otherwise the normal virtual entry is used.
  /// </summary>
  public virtual void ViewCreated(CFxView pView) {
    if (SwigDerivedClassHasMethod("ViewCreated", swigMethodTypes0)) RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewCreatedSwigExplicitCFxDeviceReactor(swigCPtr, CFxView.getCPtr(pView));
    else RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewCreated(swigCPtr, CFxView.getCPtr(pView));
// Native code records exceptions instead of throwing them across the boundary. They are rethrown
// here as managed exceptions after the call returns.
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch as ViewCreated, using the ViewAdded signature entry in swigMethodTypes1.
  /// </summary>
  public virtual void ViewAdded(CFxView pView) {
    if (SwigDerivedClassHasMethod("ViewAdded", swigMethodTypes1)) RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewAddedSwigExplicitCFxDeviceReactor(swigCPtr, CFxView.getCPtr(pView));
    else RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewAdded(swigCPtr, CFxView.getCPtr(pView));
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ViewRemoved(CFxView pView) {
    if (SwigDerivedClassHasMethod("ViewRemoved", swigMethodTypes2)) RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewRemovedSwigExplicitCFxDeviceReactor(swigCPtr, CFxView.getCPtr(pView));
    else RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewRemoved(swigCPtr, CFxView.getCPtr(pView));
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ViewDestroyed(CFxView pView) {
    if (SwigDerivedClassHasMethod("ViewDestroyed", swigMethodTypes3)) RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewDestroyedSwigExplicitCFxDeviceReactor(swigCPtr, CFxView.getCPtr(pView));
    else RALVENORGlobalsPINVOKE.CFxDeviceReactor_ViewDestroyed(swigCPtr, CFxView.getCPtr(pView));
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless notifications follow the same pattern. Their empty signature arrays let
  /// reflection find the no-argument overload.
  /// </summary>
  public virtual void RedrawStarted() {
    if (SwigDerivedClassHasMethod("RedrawStarted", swigMethodTypes4)) RALVENORGlobalsPINVOKE.CFxDeviceReactor_RedrawStartedSwigExplicitCFxDeviceReactor(swigCPtr);
    else RALVENORGlobalsPINVOKE.CFxDeviceReactor_RedrawStarted(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RedrawFinished() {
    if (SwigDerivedClassHasMethod("RedrawFinished", swigMethodTypes5)) RALVENORGlobalsPINVOKE.CFxDeviceReactor_RedrawFinishedSwigExplicitCFxDeviceReactor(swigCPtr);
    else RALVENORGlobalsPINVOKE.CFxDeviceReactor_RedrawFinished(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RegenStarted() {
    if (SwigDerivedClassHasMethod("RegenStarted", swigMethodTypes6)) RALVENORGlobalsPINVOKE.CFxDeviceReactor_RegenStartedSwigExplicitCFxDeviceReactor(swigCPtr);
    else RALVENORGlobalsPINVOKE.CFxDeviceReactor_RegenStarted(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RegenFinished() {
    if (SwigDerivedClassHasMethod("RegenFinished", swigMethodTypes7)) RALVENORGlobalsPINVOKE.CFxDeviceReactor_RegenFinishedSwigExplicitCFxDeviceReactor(swigCPtr);
    else RALVENORGlobalsPINVOKE.CFxDeviceReactor_RegenFinished(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void UpdateStarted() {
    if (SwigDerivedClassHasMethod("UpdateStarted", swigMethodTypes8)) RALVENORGlobalsPINVOKE.CFxDeviceReactor_UpdateStartedSwigExplicitCFxDeviceReactor(swigCPtr);
    else RALVENORGlobalsPINVOKE.CFxDeviceReactor_UpdateStarted(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void UpdateFinished() {
    if (SwigDerivedClassHasMethod("UpdateFinished", swigMethodTypes9)) RALVENORGlobalsPINVOKE.CFxDeviceReactor_UpdateFinishedSwigExplicitCFxDeviceReactor(swigCPtr);
    else RALVENORGlobalsPINVOKE.CFxDeviceReactor_UpdateFinished(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Callback signatures handed to native code. The view notifications receive the raw native
  /// pointer, which the private handlers below wrap before calling the public virtual method.
  /// </summary>
  public delegate void SwigDelegateCFxDeviceReactor_0(global::System.IntPtr pView);
  public delegate void SwigDelegateCFxDeviceReactor_1(global::System.IntPtr pView);
  public delegate void SwigDelegateCFxDeviceReactor_2(global::System.IntPtr pView);
  public delegate void SwigDelegateCFxDeviceReactor_3(global::System.IntPtr pView);
  public delegate void SwigDelegateCFxDeviceReactor_4();
  public delegate void SwigDelegateCFxDeviceReactor_5();
  public delegate void SwigDelegateCFxDeviceReactor_6();
  public delegate void SwigDelegateCFxDeviceReactor_7();
  public delegate void SwigDelegateCFxDeviceReactor_8();
  public delegate void SwigDelegateCFxDeviceReactor_9();

  /// <summary>
  /// These fields keep the delegates reachable for as long as this wrapper lives, because native
  /// code holds only function pointers to them. A field stays null when its method is not
  /// overridden.
  /// </summary>
  private SwigDelegateCFxDeviceReactor_0 swigDelegate0;
  private SwigDelegateCFxDeviceReactor_1 swigDelegate1;
  private SwigDelegateCFxDeviceReactor_2 swigDelegate2;
  private SwigDelegateCFxDeviceReactor_3 swigDelegate3;
  private SwigDelegateCFxDeviceReactor_4 swigDelegate4;
  private SwigDelegateCFxDeviceReactor_5 swigDelegate5;
  private SwigDelegateCFxDeviceReactor_6 swigDelegate6;
  private SwigDelegateCFxDeviceReactor_7 swigDelegate7;
  private SwigDelegateCFxDeviceReactor_8 swigDelegate8;
  private SwigDelegateCFxDeviceReactor_9 swigDelegate9;

  /// <summary>
  /// Parameter type lists for the reflection lookup. Entries 0 to 3 match the single CFxView
  /// parameter and entries 4 to 9 match no parameters, so only an override with exactly that
  /// signature is found.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(CFxView) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(CFxView) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(CFxView) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(CFxView) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  /// <summary>
  /// Creates and owns a fresh native reactor. Any pending native exception is thrown before
  /// callbacks are wired.
  /// </summary>
  public CFxDeviceReactor() : this(RALVENORGlobalsPINVOKE.new_CFxDeviceReactor(), true) {
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting must come after the native object exists, because the delegates are registered on
    // swigCPtr.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds a delegate only for each notification that the runtime type overrides, then passes all
  /// ten, nulls included, to native code in one call. For example, a subclass that overrides only
  /// RedrawFinished sends just swigDelegate5, so native code calls into managed code only for that
  /// event.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("ViewCreated", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCFxDeviceReactor_0(SwigDirectorViewCreated);
    if (SwigDerivedClassHasMethod("ViewAdded", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCFxDeviceReactor_1(SwigDirectorViewAdded);
    if (SwigDerivedClassHasMethod("ViewRemoved", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCFxDeviceReactor_2(SwigDirectorViewRemoved);
    if (SwigDerivedClassHasMethod("ViewDestroyed", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCFxDeviceReactor_3(SwigDirectorViewDestroyed);
    if (SwigDerivedClassHasMethod("RedrawStarted", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCFxDeviceReactor_4(SwigDirectorRedrawStarted);
    if (SwigDerivedClassHasMethod("RedrawFinished", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCFxDeviceReactor_5(SwigDirectorRedrawFinished);
    if (SwigDerivedClassHasMethod("RegenStarted", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCFxDeviceReactor_6(SwigDirectorRegenStarted);
    if (SwigDerivedClassHasMethod("RegenFinished", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCFxDeviceReactor_7(SwigDirectorRegenFinished);
    if (SwigDerivedClassHasMethod("UpdateStarted", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCFxDeviceReactor_8(SwigDirectorUpdateStarted);
    if (SwigDerivedClassHasMethod("UpdateFinished", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCFxDeviceReactor_9(SwigDirectorUpdateFinished);
    RALVENORGlobalsPINVOKE.CFxDeviceReactor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Uses reflection on the runtime type to decide whether a method is overridden. Example: for a
  /// subclass MyReactor that overrides ViewAdded(CFxView), GetMethod returns MyReactor.ViewAdded,
  /// its declaring type is a subclass of CFxDeviceReactor, and the result is true. If there is no
  /// override, the declaring type is CFxDeviceReactor itself, IsSubclassOf returns false for the
  /// same type, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Both public and non-public instance methods are searched, so the check depends on the
    // declaring type and not on visibility.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CFxDeviceReactor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. A zero pointer becomes null; any other pointer is wrapped without
  /// ownership, so disposing the temporary CFxView leaves the native view alive.
  /// </summary>
  private void SwigDirectorViewCreated(global::System.IntPtr pView) {
    ViewCreated((pView == global::System.IntPtr.Zero ? null : new CFxView(pView, false)));
  }

  private void SwigDirectorViewAdded(global::System.IntPtr pView) {
    ViewAdded((pView == global::System.IntPtr.Zero ? null : new CFxView(pView, false)));
  }

  private void SwigDirectorViewRemoved(global::System.IntPtr pView) {
    ViewRemoved((pView == global::System.IntPtr.Zero ? null : new CFxView(pView, false)));
  }

  private void SwigDirectorViewDestroyed(global::System.IntPtr pView) {
    ViewDestroyed((pView == global::System.IntPtr.Zero ? null : new CFxView(pView, false)));
  }

  /// <summary>
  /// The parameterless callbacks simply forward to the virtual method, which reaches the subclass
  /// override.
  /// </summary>
  private void SwigDirectorRedrawStarted() {
    RedrawStarted();
  }

  private void SwigDirectorRedrawFinished() {
    RedrawFinished();
  }

  private void SwigDirectorRegenStarted() {
    RegenStarted();
  }

  private void SwigDirectorRegenFinished() {
    RegenFinished();
  }

  private void SwigDirectorUpdateStarted() {
    UpdateStarted();
  }

  private void SwigDirectorUpdateFinished() {
    UpdateFinished();
  }

}

/// <summary>
/// Managed wrapper for the native vectorize device. It extends the base graphics device wrapper and
/// adds draw contexts, layouts, colours, view lookup and reactor registration.
/// </summary>
public class CFxVectorizeDevice : Teigha.Core.OdGsDevice_Internal {
  /// <summary>
  /// This class's own native pointer. The base class receives the upcast pointer instead, which can
  /// differ when the native type has several bases.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted to the base type, while this class keeps the
  /// original for its own calls. The ownership flag goes to the base, which holds swigCMemOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxVectorizeDevice(global::System.IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxVectorizeDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, as in CFxDeviceReactor.getCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(CFxVectorizeDevice obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: native memory is released even if Dispose was never called.
  /// </summary>
  ~CFxVectorizeDevice() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this class's own entry point when owned, clearing the inherited ownership flag
  /// first, and only then lets the base class finish its own cleanup.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxVectorizeDevice(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Runs inside the lock after this class's handle has been zeroed.
      base.Dispose();
    }
  }

  /// <summary>
  /// Asks native code for a draw context using the given engine and mode numbers. The wrapper does
  /// not own it, so disposing the wrapper does not free the context. A zero pointer comes back as
  /// null.
  /// </summary>
  public virtual CFxViewDrawContext CreateDrawContext(int iRenderEngine, int iRenderMode) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_CreateDrawContext(swigCPtr, iRenderEngine, iRenderMode);
    CFxViewDrawContext ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxViewDrawContext(cPtr, false);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most methods here, it wraps the returned smart pointer with ownership, so disposing the
  /// result releases that reference.
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t cast(Teigha.Core.OdRxObject pObj) {
    SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t(RALVENORGlobalsPINVOKE.CFxVectorizeDevice_cast(Teigha.Core.OdRxObject.getCPtr(pObj)), true);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of the native type, wrapped by odrxCreateObjectInternal without
  /// taking ownership.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxVectorizeDevice_desc(), false);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of the actual native object behind swigCPtr.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxVectorizeDevice_isA(swigCPtr), false);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards protocol-extension lookup for the given class to native code and wraps the result
  /// without ownership.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxVectorizeDevice_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native device and returns an owning smart-pointer wrapper, not a
  /// CFxVectorizeDevice.
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t createObject() {
    SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t(RALVENORGlobalsPINVOKE.CFxVectorizeDevice_createObject(), true);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the context's handle; a null context becomes a zero handle through getCPtr.
  /// </summary>
  public virtual void DestroyDrawContext(CFxViewDrawContext arg0) {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_DestroyDrawContext(swigCPtr, CFxViewDrawContext.getCPtr(arg0));
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width and height come from native code as ints on each call and are not cached here.
  /// </summary>
  public virtual int GetDeviceWidth() {
    int ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetDeviceWidth(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetDeviceHeight() {
    int ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetDeviceHeight(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Binds the device to the layout whose object id is given and returns native code's bool result.
  /// </summary>
  public virtual bool InitializeLayout(Teigha.TD.OdDbObjectId idLayout) {
    bool ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_InitializeLayout(swigCPtr, Teigha.TD.OdDbObjectId.getCPtr(idLayout));
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void DestroyLayout() {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_DestroyLayout(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the new width, height and database flag straight through to native code.
  /// </summary>
  public virtual void Update(int iWidth, int iHeight, bool bAttachDatabase) {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_Update(swigCPtr, iWidth, iHeight, bAttachDatabase);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is cast to CFxDatabase, so an object of any other type would throw
  /// InvalidCastException here.
  /// </summary>
  public virtual CFxDatabase GetFxDatabase() {
    CFxDatabase ret = (CFxDatabase)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetFxDatabase__SWIG_0(swigCPtr), false);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the reactor's handle is passed, so the caller must keep the managed reactor, and with it
  /// the callback delegates, alive while it is registered.
  /// </summary>
  public virtual void AddDeviceReactor(CFxDeviceReactor pReactor) {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_AddDeviceReactor(swigCPtr, CFxDeviceReactor.getCPtr(pReactor));
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveDeviceReactor(CFxDeviceReactor pReactor) {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_RemoveDeviceReactor(swigCPtr, CFxDeviceReactor.getCPtr(pReactor));
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetCurrentRenderEngine() {
    int ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetCurrentRenderEngine(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned id with ownership, so this wrapper is responsible for freeing it.
  /// </summary>
  public virtual Teigha.TD.OdDbObjectId GetLayoutId() {
    Teigha.TD.OdDbObjectId ret = new Teigha.TD.OdDbObjectId(RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetLayoutId(swigCPtr), true);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the array is passed, with no length, so native code decides how many entries it reads.
  /// </summary>
  public virtual void SetPalette(uint[] pPalette) {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_SetPalette(swigCPtr, pPalette);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper around native palette storage, or null for a zero pointer.
  /// </summary>
  public virtual SWIGTYPE_p_ODCOLORREF GetPalette() {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetPalette(swigCPtr);
    SWIGTYPE_p_ODCOLORREF ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ODCOLORREF(cPtr, false);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Colour values are passed and returned as raw uint without conversion.
  /// </summary>
  public virtual void SetBackground(uint color) {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_SetBackground(swigCPtr, color);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint GetBackground() {
    uint ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetBackground(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetForeground() {
    uint ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetForeground(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code reports no active view. The view wrapper does not own native
  /// memory.
  /// </summary>
  public virtual CFxView GetActiveFxView() {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetActiveFxView__SWIG_0(swigCPtr);
    CFxView ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxView(cPtr, false);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a view by the short window number and returns null when none matches.
  /// </summary>
  public virtual CFxView GetFxViewByCadWindowId(short number) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetFxViewByCadWindowId(swigCPtr, number);
    CFxView ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxView(cPtr, false);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer; the view wrapper does not own native memory.
  /// </summary>
  public virtual CFxView GetPaperSpaceOverallView() {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetPaperSpaceOverallView(swigCPtr);
    CFxView ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxView(cPtr, false);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the view under the device point, or null for a zero pointer.
  /// </summary>
  public virtual CFxView HitTest(Teigha.Core.OdGsDCPoint ptInput) {
    global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_HitTest(swigCPtr, Teigha.Core.OdGsDCPoint.getCPtr(ptInput));
    CFxView ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFxView(cPtr, false);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsRegeneration() {
    bool ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_IsRegeneration(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the flag that IsRegeneration reads back from native code.
  /// </summary>
  public virtual void SetRegeneration(bool bRegen) {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_SetRegeneration(swigCPtr, bRegen);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards straight to native code with no arguments and returns nothing.
  /// </summary>
  public virtual void InvalidateGeometry() {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_InvalidateGeometry(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ratio is computed by native code and returned as a double without adjustment.
  /// </summary>
  public virtual double GetPixelPerMM() {
    double ret = RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetPixelPerMM(swigCPtr);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it needs no device. It passes the raw native handle of the byte array and the scale to
  /// native code.
  /// </summary>
  public static void GetModelLineWeights(Teigha.Core.OdUInt8Array lweights, double scale) {
    RALVENORGlobalsPINVOKE.CFxVectorizeDevice_GetModelLineWeights(Teigha.Core.OdUInt8Array.getCPtr(lweights).Handle, scale);
if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

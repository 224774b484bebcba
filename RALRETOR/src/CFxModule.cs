/*
 * Wraps native modules, snap and tracking points and pictures as .NET classes, each holding a
 * HandleRef to a native object and a flag saying whether the wrapper owns it. Every method
 * forwards to a RALVENORGlobalsPINVOKE entry with the native pointer, then checks
 * SWIGPendingException and rethrows any error the native side stored. Dispose, whether called
 * directly or from the finalizer, deletes the native object only when it is owned, then zeroes the
 * handle so later calls do nothing natively. CFxModule also works in the other direction: its
 * parameterless constructor hands native code delegates for the virtual methods a C# subclass
 * overrides, so native calls reach that C# code.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

/// <summary>
/// Module wrapper whose virtual methods can be overridden in C#. Only instances built with the
/// parameterless constructor register callbacks, because the (IntPtr, bool) constructor never calls
/// SwigDirectorConnect.
/// </summary>
public class CFxModule : OdRxModule {
  /// <summary>
  /// Holds the pointer to the native CFxModule itself. The base class instead receives the pointer
  /// returned by the native upcast function.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless the matching method is overridden. Keeping the delegates
  /// in fields keeps them reachable by the garbage collector for as long as this wrapper lives,
  /// while native code may call through them.
  /// </summary>
  private SwigDelegateCFxModule_0 swigDelegate0;
  private SwigDelegateCFxModule_1 swigDelegate1;
  private SwigDelegateCFxModule_2 swigDelegate2;
  private SwigDelegateCFxModule_3 swigDelegate3;
  private SwigDelegateCFxModule_4 swigDelegate4;
  private SwigDelegateCFxModule_5 swigDelegate5;
  private SwigDelegateCFxModule_6 swigDelegate6;
  private SwigDelegateCFxModule_7 swigDelegate7;
  private SwigDelegateCFxModule_8 swigDelegate8;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. No
  /// callbacks are connected on this path.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxModule(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxModule obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxModule() {
    // The finalizer runs the same Dispose, so an owned wrapper that was never disposed still frees
    // its native object when it is collected.
    Dispose();
  }

  public override void Dispose() {
	  // The lock makes concurrent Dispose calls, such as an explicit call racing the finalizer,
	  // take turns, so the native delete runs at most once.
	  lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {	
			  if (swigCMemOwn) {
				  // The flag is cleared before the delete. Because it is the inherited field,
				  // base.Dispose then sees this object as not owned.
				  swigCMemOwn = false;
				  RALVENORGlobalsPINVOKE.delete_CFxModule(swigCPtr);
        }
			  // Zeroing the handle makes any later Dispose skip the native delete.
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
	  }
  }

  public new static SWIGTYPE_p_OdSmartPtrT_CFxModule_t cast(OdRxObject pObj) {
    SWIGTYPE_p_OdSmartPtrT_CFxModule_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxModule_t(RALVENORGlobalsPINVOKE.CFxModule_cast(OdRxObject.getCPtr(pObj)), true);
    // Errors raised inside a native call are stored instead of being thrown across the boundary.
    // This check turns them into a .NET exception before the result is used, and every wrapper
    // method below repeats it.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    // Passing false means the returned class descriptor is not owned by the new wrapper.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxModule_desc(), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a subclass overrides isA, a normal virtual native call would come back through the
    // director into that override. The explicit variant reaches the native CFxModule
    // implementation directly, so base.isA() from an override does not loop. Without an override,
    // the plain virtual call is made.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternal((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? RALVENORGlobalsPINVOKE.CFxModule_isASwigExplicitCFxModule(swigCPtr) : RALVENORGlobalsPINVOKE.CFxModule_isA(swigCPtr)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same explicit-or-virtual choice as isA, keyed on whether queryX(OdRxClass) is
    // overridden. protocolClass may be null, which becomes a null native pointer.
    OdRxObject ret = Helpers.odrxCreateObjectInternal((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? RALVENORGlobalsPINVOKE.CFxModule_queryXSwigExplicitCFxModule(swigCPtr, OdRxClass.getCPtr(protocolClass)) : RALVENORGlobalsPINVOKE.CFxModule_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native object comes back in a smart-pointer wrapper created with ownership set to
  /// true.
  /// </summary>
  public static SWIGTYPE_p_OdSmartPtrT_CFxModule_t createObject() {
    SWIGTYPE_p_OdSmartPtrT_CFxModule_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxModule_t(RALVENORGlobalsPINVOKE.CFxModule_createObject(), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The event is passed as its int value, and a null pData is sent as a null native pointer.
  /// </summary>
  public virtual int _event(CFxModule.ModuleEvent e, SWIGTYPE_p_CFxModule__CFxEventData pData) {
    int ret = RALVENORGlobalsPINVOKE.CFxModule__event__SWIG_0(swigCPtr, (int)e, SWIGTYPE_p_CFxModule__CFxEventData.getCPtr(pData));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload without event data calls its own native entry rather than passing a null pData
  /// to the other one.
  /// </summary>
  public virtual int _event(CFxModule.ModuleEvent e) {
    int ret = RALVENORGlobalsPINVOKE.CFxModule__event__SWIG_1(swigCPtr, (int)e);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native module. The pending-exception check runs before
  /// SwigDirectorConnect, so a failed construction throws before any delegate is registered.
  /// </summary>
  public CFxModule() : this(RALVENORGlobalsPINVOKE.new_CFxModule(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Example: a subclass that overrides only initApp gets swigDelegate4 set, while the other eight
  /// are passed to native code as null, so native code keeps its own versions of those methods.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCFxModule_0(SwigDirectorqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCFxModule_1(SwigDirectorisA);
    if (SwigDerivedClassHasMethod("sysData", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCFxModule_2(SwigDirectorsysData);
    if (SwigDerivedClassHasMethod("deleteModule", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCFxModule_3(SwigDirectordeleteModule);
    if (SwigDerivedClassHasMethod("initApp", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCFxModule_4(SwigDirectorinitApp);
    if (SwigDerivedClassHasMethod("uninitApp", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCFxModule_5(SwigDirectoruninitApp);
    if (SwigDerivedClassHasMethod("moduleName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCFxModule_6(SwigDirectormoduleName);
    // _event is checked twice, once for each overload signature in swigMethodTypes7 and
    // swigMethodTypes8, because each overload has its own native slot.
    if (SwigDerivedClassHasMethod("_event", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCFxModule_7(SwigDirector_event__SWIG_0);
    if (SwigDerivedClassHasMethod("_event", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCFxModule_8(SwigDirector_event__SWIG_1);
    RALVENORGlobalsPINVOKE.CFxModule_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Looks up the instance method, public or non-public, with exactly these parameter types on the
  /// runtime type. It returns true only when that method is declared in a class below CFxModule.
  /// IsSubclassOf is false for CFxModule itself, so a plain CFxModule, or a subclass that does not
  /// override the method, yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CFxModule));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorqueryX(IntPtr protocolClass) {
    // The incoming pointer is wrapped without ownership for the override. The raw pointer of the
    // returned object goes back to native code, and a null result becomes zero through getCPtr.
    return OdRxObject.getCPtr(queryX((OdRxClass)Helpers.odrxCreateObjectInternal(protocolClass, false))).Handle;
  }

  private IntPtr SwigDirectorisA() {
    // Returns the raw pointer of the overriding isA result, or zero if that result is null.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorsysData() {
    return sysData();
  }

  private void SwigDirectordeleteModule() {
    deleteModule();
  }

  private void SwigDirectorinitApp() {
    initApp();
  }

  private void SwigDirectoruninitApp() {
    uninitApp();
  }

  /// <summary>
  /// The string is marshaled to native code as a null-terminated UTF-16 string.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectormoduleName() {
    return moduleName();
  }

  private int SwigDirector_event__SWIG_0(int e, IntPtr pData) {
    // A zero pData becomes null rather than a wrapper around a null pointer. Otherwise the wrapper
    // does not own the pointer, so it never deletes the caller's event data.
    return _event((ModuleEvent)e, (pData == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxModule__CFxEventData(pData, false));
  }

  private int SwigDirector_event__SWIG_1(int e) {
    return _event((ModuleEvent)e);
  }

  /// <summary>
  /// These parameter lists find each overridable method by exact signature, and index n pairs with
  /// swigDelegate n.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(ModuleEvent), typeof(SWIGTYPE_p_CFxModule__CFxEventData) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(ModuleEvent) };
  /// <summary>
  /// Values cross to and from native code as plain ints in both _event overloads.
  /// </summary>
  public enum ModuleEvent {
    kNone = 0,
    kInitApp = 1,
    kUnloadApp = 2,
    kLoadDwg = 3,
    kUnloadDwg = 4,
    kInvkSubr = 5,
    kCfg = 6,
    kEnd = 7,
    kQuit = 8,
    kSave = 9,
    kDependency = 10,
    kNoDependency = 11,
    kOleUnloadApp = 12,
    kPreQuit = 13,
    kInitDialog = 14,
    kEndDialog = 15,
    kSuspend = 16
  }

  /// <summary>
  /// These are the native-facing signatures, where objects travel as IntPtr and events as int. The
  /// SwigDirector methods above convert them to and from the managed types.
  /// </summary>
  public delegate IntPtr SwigDelegateCFxModule_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateCFxModule_1();
  public delegate IntPtr SwigDelegateCFxModule_2();
  public delegate void SwigDelegateCFxModule_3();
  public delegate void SwigDelegateCFxModule_4();
  public delegate void SwigDelegateCFxModule_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateCFxModule_6();
  public delegate int SwigDelegateCFxModule_7(int e, IntPtr pData);
  public delegate int SwigDelegateCFxModule_8(int e);
}

/// <summary>
/// A standalone wrapper with no base class, so its lifetime is managed entirely by this class.
/// </summary>
public class CFxOrthoPoint : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must delete the native point. Wrappers returned by Assign and GetPoint are
  /// created with false.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxOrthoPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxOrthoPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxOrthoPoint() {
    Dispose();
  }

  public virtual void Dispose() {
	  lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {	
			  if (swigCMemOwn) {
				  swigCMemOwn = false;
				  RALVENORGlobalsPINVOKE.delete_CFxOrthoPoint(swigCPtr);
        }
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
	  }
  }

  /// <summary>
  /// Forwards to native assignment with orthoPoint. The returned wrapper does not own its pointer,
  /// so disposing it deletes nothing.
  /// </summary>
  public virtual CFxOrthoPoint Assign(CFxOrthoPoint orthoPoint) {
    CFxOrthoPoint ret = new CFxOrthoPoint(RALVENORGlobalsPINVOKE.CFxOrthoPoint_Assign(swigCPtr, CFxOrthoPoint.getCPtr(orthoPoint)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGePoint3d GetPoint() {
    // The returned point is not owned, so disposing it leaves the native point in place.
    OdGePoint3d ret = new OdGePoint3d(RALVENORGlobalsPINVOKE.CFxOrthoPoint_GetPoint(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

public class CFxOsnapPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxOsnapPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxOsnapPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxOsnapPoint() {
    Dispose();
  }

  public virtual void Dispose() {
	  lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {	
			  if (swigCMemOwn) {
				  swigCMemOwn = false;
				  RALVENORGlobalsPINVOKE.delete_CFxOsnapPoint(swigCPtr);
        }
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
	  }
  }

  /// <summary>
  /// kOsModeFirst and kOsModeEnd share the value 1, and kOsModeStart and kOsModeLast share 16. A
  /// value cast back from int therefore cannot tell these pairs apart, and ToString may print
  /// either name.
  /// </summary>
  public enum OsnapMode {
    kOsModeUndefined = -1,
    kOsModeNone = 0,
    kOsModeFirst = 1,
    kOsModeEnd = 1,
    kOsModeMid = 2,
    kOsModeCen = 3,
    kOsModeNode = 4,
    kOsModeQuad = 5,
    kOsModeIntersec = 6,
    kOsModeIns = 7,
    kOsModePerp = 8,
    kOsModeTan = 9,
    kOsModeNear = 10,
    kOsModeClearSnaps = 11,
    kOsModeApint = 12,
    kOsModeExt = 13,
    kOsModePar = 14,
    kOsModeDisabled = 15,
    kOsModeStart = 16,
    kOsModeLast = 16
  }

  /// <summary>
  /// This overload takes the library's Teigha.TD.OsnapMode by its int value, while the overload at
  /// the end takes this class's own enum. Both cast the native int straight to OsnapMode, and an
  /// enum cast does not check that a named member exists.
  /// </summary>
  public static CFxOsnapPoint.OsnapMode ConvertOsnapMode(Teigha.TD.OsnapMode osnapMode) {
    CFxOsnapPoint.OsnapMode ret = (CFxOsnapPoint.OsnapMode)RALVENORGlobalsPINVOKE.CFxOsnapPoint_ConvertOsnapMode__SWIG_0((int)osnapMode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the other Assign methods, the returned wrapper does not own the native object.
  /// </summary>
  public virtual CFxOsnapPoint Assign(CFxOsnapPoint osnapPoint) {
    CFxOsnapPoint ret = new CFxOsnapPoint(RALVENORGlobalsPINVOKE.CFxOsnapPoint_Assign(swigCPtr, CFxOsnapPoint.getCPtr(osnapPoint)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Clear() {
    RALVENORGlobalsPINVOKE.CFxOsnapPoint_Clear(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Set(CFxOsnapPoint osnapPoint) {
    RALVENORGlobalsPINVOKE.CFxOsnapPoint_Set__SWIG_0(swigCPtr, CFxOsnapPoint.getCPtr(osnapPoint));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mode is passed as an int, and first and second go through getCPtr, so a null path reaches
  /// native code as a null pointer.
  /// </summary>
  public virtual void Set(CFxOsnapPoint.OsnapMode osnapMode, OdGePoint3d point, Teigha.TD.OdDbFullSubentPath first, Teigha.TD.OdDbFullSubentPath second) {
    RALVENORGlobalsPINVOKE.CFxOsnapPoint_Set__SWIG_1(swigCPtr, (int)osnapMode, OdGePoint3d.getCPtr(point), Teigha.TD.OdDbFullSubentPath.getCPtr(first), Teigha.TD.OdDbFullSubentPath.getCPtr(second));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxOsnapPoint.OsnapMode GetMode() {
    CFxOsnapPoint.OsnapMode ret = (CFxOsnapPoint.OsnapMode)RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString GetModeName() {
    // Unlike the point and path getters, this returns a string wrapper that owns its native object
    // (true), so its Dispose or finalizer deletes that object.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetModeName(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGePoint3d GetPoint() {
    OdGePoint3d ret = new OdGePoint3d(RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetPoint(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned path wrapper is non-owning. The bool is passed through unchanged, and the native
  /// side chooses which stored path to return.
  /// </summary>
  public virtual Teigha.TD.OdDbFullSubentPath GetSubentPath(bool first) {
    Teigha.TD.OdDbFullSubentPath ret = new Teigha.TD.OdDbFullSubentPath(RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetSubentPath__SWIG_0(swigCPtr, first), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.TD.OdDbFullSubentPath GetSubentPath() {
    Teigha.TD.OdDbFullSubentPath ret = new Teigha.TD.OdDbFullSubentPath(RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetSubentPath__SWIG_1(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pointTol is passed unchanged to the native comparison, and a null osnapPoint becomes a null
  /// pointer.
  /// </summary>
  public virtual bool IsEqualTo(CFxOsnapPoint osnapPoint, double pointTol) {
    bool ret = RALVENORGlobalsPINVOKE.CFxOsnapPoint_IsEqualTo(swigCPtr, CFxOsnapPoint.getCPtr(osnapPoint), pointTol);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These static getters need no instance. Each call reads the value from native code again,
  /// because nothing is cached on the managed side.
  /// </summary>
  public static uint GetOsnapSize() {
    uint ret = RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetOsnapSize();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint GetOsnapDistance() {
    uint ret = RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetOsnapDistance();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint GetOsnapColor() {
    uint ret = RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetOsnapColor();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int GetCenterSize() {
    int ret = RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetCenterSize();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pContext goes through getCPtr, so a null context becomes a null native pointer.
  /// </summary>
  public static uint GetCenterColor(CFxTrackerContext pContext) {
    uint ret = RALVENORGlobalsPINVOKE.CFxOsnapPoint_GetCenterColor(CFxTrackerContext.getCPtr(pContext));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes this class's own enum, sends its int value, and casts the native result
  /// back without validation.
  /// </summary>
  public static CFxOsnapPoint.OsnapMode ConvertOsnapMode(CFxOsnapPoint.OsnapMode osnapMode) {
    CFxOsnapPoint.OsnapMode ret = (CFxOsnapPoint.OsnapMode)RALVENORGlobalsPINVOKE.CFxOsnapPoint_ConvertOsnapMode((int)osnapMode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

public class CFxOtrackPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxOtrackPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxOtrackPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxOtrackPoint() {
    Dispose();
  }

  public virtual void Dispose() {
	  lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {	
			  if (swigCMemOwn) {
				  swigCMemOwn = false;
				  RALVENORGlobalsPINVOKE.delete_CFxOtrackPoint(swigCPtr);
        }
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
	  }
  }

  /// <summary>
  /// No member has the value 0, so default(OtrackType) is not a named type. eUndefined is -1.
  /// </summary>
  public enum OtrackType {
    eUndefined = -1,
    eSingleOtrackLine = 1,
    eOtrackLineIntersect = 2
  }

  public virtual CFxOtrackPoint Assign(CFxOtrackPoint otrackPoint) {
    CFxOtrackPoint ret = new CFxOtrackPoint(RALVENORGlobalsPINVOKE.CFxOtrackPoint_Assign(swigCPtr, CFxOtrackPoint.getCPtr(otrackPoint)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Set(CFxOtrackPoint otrackPoint) {
    RALVENORGlobalsPINVOKE.CFxOtrackPoint_Set__SWIG_0(swigCPtr, CFxOtrackPoint.getCPtr(otrackPoint));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The type is passed as its int value alongside the point's native pointer.
  /// </summary>
  public virtual void Set(CFxOtrackPoint.OtrackType type, OdGePoint3d point) {
    RALVENORGlobalsPINVOKE.CFxOtrackPoint_Set__SWIG_1(swigCPtr, (int)type, OdGePoint3d.getCPtr(point));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxOtrackPoint.OtrackType GetOtrackType() {
    CFxOtrackPoint.OtrackType ret = (CFxOtrackPoint.OtrackType)RALVENORGlobalsPINVOKE.CFxOtrackPoint_GetOtrackType(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGePoint3d GetPoint() {
    OdGePoint3d ret = new OdGePoint3d(RALVENORGlobalsPINVOKE.CFxOtrackPoint_GetPoint(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int GetOtrackBasePointCrossSize() {
    int ret = RALVENORGlobalsPINVOKE.CFxOtrackPoint_GetOtrackBasePointCrossSize();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint GetOtrackBasePointCrossColor() {
    uint ret = RALVENORGlobalsPINVOKE.CFxOtrackPoint_GetOtrackBasePointCrossColor();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The intersection flag is passed through unchanged. Native code picks the size, and
  /// GetOtrackLinesCrossColor below does the same for colour.
  /// </summary>
  public static int GetOtrackLinesCrossSize(bool intersection) {
    int ret = RALVENORGlobalsPINVOKE.CFxOtrackPoint_GetOtrackLinesCrossSize(intersection);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint GetOtrackLinesCrossColor(bool intersection) {
    uint ret = RALVENORGlobalsPINVOKE.CFxOtrackPoint_GetOtrackLinesCrossColor(intersection);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Exposes only lifetime management. Other wrappers can pass it to native code through getCPtr.
/// </summary>
public class CFxPicture : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxPicture(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPicture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPicture() {
    Dispose();
  }

  public virtual void Dispose() {
	  lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {	
			  if (swigCMemOwn) {
				  swigCMemOwn = false;
				  RALVENORGlobalsPINVOKE.delete_CFxPicture(swigCPtr);
        }
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
	  }
  }

}

}

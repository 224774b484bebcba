/*
 * Wraps a native application-services object in a managed class. Each method forwards its
 * arguments to a matching RALVENORGlobalsPINVOKE entry point, passing the stored handle first and
 * turning each wrapper argument into its native handle through that type's getCPtr. After every
 * native call the code checks RALVENORGlobalsPINVOKE.SWIGPendingException and rethrows any error
 * recorded there, so native failures surface as managed exceptions only once the call has
 * returned. Results come back in three shapes: raw pointers that become a new wrapper or null,
 * objects rebuilt by Teigha.Core.Helpers.odrxCreateObjectInternal and cast to the declared type,
 * and plain values or enums cast from int. The class deletes its native object only when
 * constructed with cMemoryOwn true, and that happens in Dispose, which the finalizer also calls.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

/// <include file='CFxSystemServices_doc.xml' path='SWIGParamSet/ClassDocs/Class[@name="_Include_CFxSystemServices_h..ClassDecl.CFxSystemServices:0"]/*' />
public class CFxSystemServices : IDisposable {
  /// <summary>
  /// Native handle for this wrapper, passed to every native call. As a HandleRef it keeps this
  /// managed object reachable until each P/Invoke call that receives it has finished. Dispose
  /// resets it to a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. Dispose clears it
  /// before calling delete, so the delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without checking it. Pass cMemoryOwn true only when this
  /// wrapper should delete the object on Dispose, and false when something else owns it. A zero
  /// cPtr is accepted and makes Dispose skip the delete.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxSystemServices(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxSystemServices obj) {
    // A null wrapper maps to a zero native pointer, so callers can pass null for any wrapper
    // argument and the native side receives a null pointer. Otherwise the stored handle is
    // returned as is, including the zero handle left behind by Dispose.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path. It runs only if Dispose was never called, because Dispose suppresses
  /// finalization.
  /// </summary>
  ~CFxSystemServices() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps an explicit Dispose from interleaving with the finalizer or
    // with another thread, so the ownership check and the delete run as one step.
    lock(this) {
      // Both conditions are needed. A zero handle has nothing to delete, and a non-owning wrapper
      // must leave the native object to its owner.
      if((swigCPtr.Handle != IntPtr.Zero) && swigCMemOwn) {
        // Cleared before the delete, so a second Dispose or a later finalizer run finds the flag
        // false and cannot delete twice.
        swigCMemOwn = false;
        RALVENORGlobalsPINVOKE.delete_CFxSystemServices(swigCPtr);
      }
      // Reset even when nothing was deleted, so a disposed wrapper always hands a zero pointer to
      // any later native call.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Runs on every Dispose, including the one from the finalizer, so an explicitly disposed
      // object is not finalized again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// CFxSystemServices::GetPassword() will found password for the given.
  ///dwgName and return true if the file have a password.
  /// </summary>
  public virtual bool GetPassword(CFxString dwgName, bool isXref, ref string password) {
    // Copies the current password into COM task memory as a Unicode string; a null password gives
    // a zero pointer. The native call receives this pointer by reference and may replace it.
    IntPtr intPtr = Marshal.StringToCoTaskMemUni(password);
    // Keeps the original address so the finally block can tell whether the native side returned a
    // different buffer.
    IntPtr ip2 = intPtr;
    try {
      // dwgName and isXref are passed straight through. The boolean result is the native answer
      // and is separate from whether password changed.
      bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_GetPassword(swigCPtr, CFxString.getCPtr(dwgName), isXref, ref intPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally {
      // password is read back only when the pointer changed. Example: "abc" is copied to address
      // A. If the native call sets intPtr to B, password becomes the Unicode string at B. If it
      // leaves A, password stays "abc" even if the text at A was edited in place. Because this is
      // a finally block, the read-back also happens when a pending native exception is thrown.
      if (intPtr != ip2) {
        password = Marshal.PtrToStringUni(intPtr);
      }
    }
  }

  /// <summary>
  /// Output audit warnings and errors to the output audit file.
  /// </summary>
  public virtual void AuditPrintReport(Teigha.TD.OdDbAuditInfo pAuditInfo, CFxString str) {
    // Both arguments become native handles, so a null pAuditInfo or str reaches native code as a
    // zero pointer.
    RALVENORGlobalsPINVOKE.CFxSystemServices_AuditPrintReport(swigCPtr, Teigha.TD.OdDbAuditInfo.getCPtr(pAuditInfo), CFxString.getCPtr(str));
    // This void method has no return value to signal failure, so this check is the only way a
    // native error reaches the caller.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Search for the file's full path in different places.   .
  /// </summary>
  public virtual CFxString FindFile(CFxString sFile, bool bDisplayMessage, Teigha.Core.OdRxObject pDb, Teigha.Core.OdDbBaseHostAppServices.FindFileHint hint) {
    // The hint enum is sent as its int value. The returned native string is wrapped in a new
    // CFxString with true as the second argument, unlike the pointer accessors further down, which
    // pass false.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_FindFile__SWIG_0(swigCPtr, CFxString.getCPtr(sFile), bDisplayMessage, Teigha.Core.OdRxObject.getCPtr(pDb), (int)hint), true);
    // The CFxString wrapper already exists when this check runs. If an exception is thrown, that
    // wrapper is dropped without being returned.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Search for the file's full path in different places.   .
  /// </summary>
  public virtual CFxString FindFile(CFxString sFile, bool bDisplayMessage, Teigha.Core.OdRxObject pDb) {
    // Same lookup without a hint. The value used for the missing hint is chosen by this separate
    // native entry point, not supplied here.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_FindFile__SWIG_1(swigCPtr, CFxString.getCPtr(sFile), bDisplayMessage, Teigha.Core.OdRxObject.getCPtr(pDb)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Search for the file's full path in different places.   .
  /// </summary>
  public virtual CFxString FindFile(CFxString sFile, bool bDisplayMessage) {
    // Omits both pDb and the hint. Each shorter overload calls its own native entry point instead
    // of forwarding to a longer overload in managed code.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_FindFile__SWIG_2(swigCPtr, CFxString.getCPtr(sFile), bDisplayMessage), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Search for the file's full path in different places.   .
  /// </summary>
  public virtual CFxString FindFile(CFxString sFile) {
    // Only the file name is passed; every other lookup option is left to the native entry point.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_FindFile__SWIG_3(swigCPtr, CFxString.getCPtr(sFile)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks name for valid symbols. Should not include path! .
  /// </summary>
  public virtual bool IsValidFileName(CFxString fileName) {
    // Returns the native verdict unchanged. Following the method's own note, the argument should
    // be a bare name with no directory part.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_IsValidFileName(swigCPtr, CFxString.getCPtr(fileName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write a string to a stream.
  /// </summary>
  public virtual void Write(CFxString str, CFxDocument pContext) {
    // pContext selects a document; passing null sends a zero pointer.
    RALVENORGlobalsPINVOKE.CFxSystemServices_Write__SWIG_0(swigCPtr, CFxString.getCPtr(str), CFxDocument.getCPtr(pContext));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Write a string to a stream.
  /// </summary>
  public virtual void Write(CFxString str) {
    // Takes no document argument, so the target of the text is decided by the native entry point
    // alone.
    RALVENORGlobalsPINVOKE.CFxSystemServices_Write__SWIG_1(swigCPtr, CFxString.getCPtr(str));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Write a string to a stream.
  /// </summary>
  public virtual void WriteLine(CFxString str, CFxDocument pContext) {
    // Takes the same str and pContext pair as Write but calls its own native entry point.
    RALVENORGlobalsPINVOKE.CFxSystemServices_WriteLine__SWIG_0(swigCPtr, CFxString.getCPtr(str), CFxDocument.getCPtr(pContext));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Write a string to a stream.
  /// </summary>
  public virtual void WriteLine(CFxString str) {
    // Single-argument form, matching Write(CFxString) in shape.
    RALVENORGlobalsPINVOKE.CFxSystemServices_WriteLine__SWIG_1(swigCPtr, CFxString.getCPtr(str));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Get pointer on the main application window.
  /// </summary>
  public virtual CFxMainFrame GetMainFrame() {
    // The native call returns a raw pointer. Zero becomes null on the next line, so callers must
    // check for null.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetMainFrame(swigCPtr);
    // A non-zero pointer gets a fresh wrapper built with false as its second argument. Two calls
    // therefore give two distinct managed objects for the same native pointer.
    CFxMainFrame ret = (cPtr == IntPtr.Zero) ? null : new CFxMainFrame(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// show message box.
  /// </summary>
  public virtual int MessageBox(CFxString csText, CFxString csCaption, uint uType) {
    // uType is forwarded unchanged as an unsigned value, and the int result is whatever the native
    // side returns; this method interprets neither.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_MessageBox(swigCPtr, CFxString.getCPtr(csText), CFxString.getCPtr(csCaption), uType);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Retrieve the CFxDocumentManager.
  /// </summary>
  public virtual CFxDocumentManager GetFxDocumentManager() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxDocumentManager(swigCPtr);
    // Same pointer-to-wrapper rule as GetMainFrame: null for a zero pointer, otherwise a new
    // wrapper with false as its second argument.
    CFxDocumentManager ret = (cPtr == IntPtr.Zero) ? null : new CFxDocumentManager(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Retrieve the CFxHostAppServices.
  /// </summary>
  public virtual CFxHostAppServices GetHostAppServices() {
    // Nothing is cached in this class; every call asks the native side again and builds a new
    // wrapper.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetHostAppServices(swigCPtr);
    CFxHostAppServices ret = (cPtr == IntPtr.Zero) ? null : new CFxHostAppServices(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Retrieve the CdRxSystemServices.
  /// </summary>
  public virtual Teigha.Core.OdRxSystemServices GetSystemServices() {
    // The native result goes through odrxCreateObjectInternal with false and is cast to
    // OdRxSystemServices. The explicit cast throws InvalidCastException if the created object has
    // another type, while a null result passes through as null.
    Teigha.Core.OdRxSystemServices ret = (Teigha.Core.OdRxSystemServices)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxSystemServices_GetSystemServices(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Retrieve the CFxEvalModeHandler .
  /// </summary>
  public virtual CFxEvalModeHandler GetFxEvalModeHandler() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxEvalModeHandler(swigCPtr);
    // Null on a zero native pointer, like the other accessors.
    CFxEvalModeHandler ret = (cPtr == IntPtr.Zero) ? null : new CFxEvalModeHandler(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Post a command string to AutoCAD for processing when the current command has finished.
  /// </summary>
  public virtual Teigha.TD.OdResBuf SendStringToExecute(CFxString strCommand, SWIGTYPE_p_CFxSystemServices__CFxExpressionParserData pData) {
    // The returned result buffer is rebuilt with true as the second argument, in contrast to
    // GetSystemServices, which passes false. A null pData is sent as a zero pointer.
    Teigha.TD.OdResBuf ret = (Teigha.TD.OdResBuf)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxSystemServices_SendStringToExecute__SWIG_0(swigCPtr, CFxString.getCPtr(strCommand), SWIGTYPE_p_CFxSystemServices__CFxExpressionParserData.getCPtr(pData)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Post a command string to AutoCAD for processing when the current command has finished.
  /// </summary>
  public virtual Teigha.TD.OdResBuf SendStringToExecute(CFxString strCommand) {
    // Command-string-only form; no parser data reaches the native side from this overload.
    Teigha.TD.OdResBuf ret = (Teigha.TD.OdResBuf)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxSystemServices_SendStringToExecute__SWIG_1(swigCPtr, CFxString.getCPtr(strCommand)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Post a command string to AutoCAD for processing when the current command has finished.
  /// </summary>
  public virtual Teigha.TD.OdResBuf SendStringToExecute(SWIGTYPE_p_CFxSystemServices__CFxExpressionParserData pData, int rtype) {
    // rtype is an int passed unchanged, with no range check in this wrapper.
    Teigha.TD.OdResBuf ret = (Teigha.TD.OdResBuf)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxSystemServices_SendStringToExecute__SWIG_2(swigCPtr, SWIGTYPE_p_CFxSystemServices__CFxExpressionParserData.getCPtr(pData), rtype), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Post a command string to AutoCAD for processing when the current command has finished.
  /// </summary>
  public virtual Teigha.TD.OdResBuf SendStringToExecute(SWIGTYPE_p_CFxSystemServices__CFxExpressionParserData pData, int rtype, SWIGTYPE_p_va_list vaList) {
    // vaList is an opaque pointer wrapper. Its contents must already be in the form the native
    // side expects, because nothing here builds or inspects it.
    Teigha.TD.OdResBuf ret = (Teigha.TD.OdResBuf)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxSystemServices_SendStringToExecute__SWIG_3(swigCPtr, SWIGTYPE_p_CFxSystemServices__CFxExpressionParserData.getCPtr(pData), rtype, SWIGTYPE_p_va_list.getCPtr(vaList)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Post a command string to AutoCAD for processing when the current command has finished.
  /// </summary>
  public virtual Teigha.TD.OdResBuf SendStringToExecute(SWIGTYPE_p_CFxSystemServices__CFxExpressionParserData pData, Teigha.TD.OdResBuf pResbuf) {
    // Passes an existing result buffer in place of a command string. pResbuf is only converted to
    // its handle; this method does not dispose it.
    Teigha.TD.OdResBuf ret = (Teigha.TD.OdResBuf)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxSystemServices_SendStringToExecute__SWIG_4(swigCPtr, SWIGTYPE_p_CFxSystemServices__CFxExpressionParserData.getCPtr(pData), Teigha.TD.OdResBuf.getCPtr(pResbuf)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Post a command string to AutoCAD for processing when the current command has finished.
  /// </summary>
  public virtual Teigha.TD.OdResBuf SendStringToExecute(CFxDocument pDoc, SWIGTYPE_p_CFxSystemServices__CFxExpressionParserData pData, Teigha.TD.OdResBuf pResbuf) {
    // Adds a target document before the other arguments. A null pDoc reaches native code as a zero
    // pointer.
    Teigha.TD.OdResBuf ret = (Teigha.TD.OdResBuf)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxSystemServices_SendStringToExecute__SWIG_5(swigCPtr, CFxDocument.getCPtr(pDoc), SWIGTYPE_p_CFxSystemServices__CFxExpressionParserData.getCPtr(pData), Teigha.TD.OdResBuf.getCPtr(pResbuf)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void QueueExpr(Teigha.TD.OdResBuf pExpr) {
    // The expression is handed over by handle and nothing is returned, so the pending-exception
    // check is the only failure signal.
    RALVENORGlobalsPINVOKE.CFxSystemServices_QueueExpr__SWIG_0(swigCPtr, Teigha.TD.OdResBuf.getCPtr(pExpr));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void QueueExpr(int rtype) {
    // Queues by rtype alone; the int is not validated here.
    RALVENORGlobalsPINVOKE.CFxSystemServices_QueueExpr__SWIG_1(swigCPtr, rtype);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t GetFxGDIDevice() {
    // A wrapper is always returned, even for a zero native pointer, because this line has no null
    // check. Callers cannot use null to detect that no device exists.
    SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxVectorizeDevice_t(RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxGDIDevice(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGiRasterImage CreateRasterImage() {
    // The raster image comes back through odrxCreateObjectInternal with true and is cast to
    // OdGiRasterImage; a mismatched type would throw at this cast.
    Teigha.Core.OdGiRasterImage ret = (Teigha.Core.OdGiRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxSystemServices_CreateRasterImage(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Members take the implicit values 0, 1 and 2 in declaration order, and GetAvailableFonts sends
  /// exactly these ints to native code. Reordering or inserting members changes what is requested.
  /// </summary>
  public enum FontType {
    eFontsAll,
    eFontsSHX,
    eFontsTTF
  }

  public virtual SWIGTYPE_p_OdArrayT_CFxString_OdObjectsAllocatorT_CFxString_t_t GetAvailableFonts(FontType eType) {
    // The font list is an opaque array wrapper built without a null check. Its elements are not
    // read into managed strings here.
    SWIGTYPE_p_OdArrayT_CFxString_OdObjectsAllocatorT_CFxString_t_t ret = new SWIGTYPE_p_OdArrayT_CFxString_OdObjectsAllocatorT_CFxString_t_t(RALVENORGlobalsPINVOKE.CFxSystemServices_GetAvailableFonts(swigCPtr, (int)eType), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxProfileManager GetFxProfileManager() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxProfileManager(swigCPtr);
    // Null on a zero native pointer.
    CFxProfileManager ret = (cPtr == IntPtr.Zero) ? null : new CFxProfileManager(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_CFxIO GetFxIO() {
    // As with the other accessors, a zero native pointer gives null rather than an empty wrapper.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxIO(swigCPtr);
    SWIGTYPE_p_CFxIO ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxIO(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxApplications GetFxApplications() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxApplications(swigCPtr);
    // New non-null wrapper only for a non-zero pointer, built with false as its second argument.
    CFxApplications ret = (cPtr == IntPtr.Zero) ? null : new CFxApplications(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Disable/enable ribbon.
  /// </summary>
  public virtual void ActivateRibbon(bool enable) {
    // The flag is forwarded as is. The call returns nothing and reports failure only through the
    // pending-exception check.
    RALVENORGlobalsPINVOKE.CFxSystemServices_ActivateRibbon(swigCPtr, enable);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Get C++ pointer for IDispatch.
  ///
  /// </summary>
  public virtual SWIGTYPE_p_IDispatch GetIApplication() {
    // Returns an opaque pointer wrapper, not a managed COM object, or null when the native side
    // gives a zero pointer.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetIApplication(swigCPtr);
    SWIGTYPE_p_IDispatch ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_IDispatch(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int FileDialog(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags, SWIGTYPE_p_p_OdCodePageId codepage) {
    // Twelve-argument single-result form. Both enums are cast to int and every wrapper becomes its
    // handle. Output values can only come back through those pointer arguments and the int result,
    // since nothing is copied into managed variables here.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_0(swigCPtr, SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName), (int)flags, SWIGTYPE_p_p_OdCodePageId.getCPtr(codepage));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int FileDialog(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags) {
    // Same as above without the code page pointer. Each shorter FileDialog overload drops the last
    // parameter and calls its own native entry point.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_1(swigCPtr, SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName), (int)flags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int FileDialog(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName) {
    // Also drops flags; the value used for it is decided natively.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_2(swigCPtr, SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int FileDialog(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex) {
    // Also drops templateName. filterIndex stays a pointer wrapper, so any updated index is
    // visible only through that wrapper.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_3(swigCPtr, SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int FileDialog(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir) {
    // Shortest single-result form: no filterIndex, template, flags or code page.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_4(swigCPtr, SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int FileDialog(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags, SWIGTYPE_p_p_OdCodePageId codepage) {
    // Multi-result group. It matches the twelve-argument form above except that selected names go
    // into a CFxStringArray, so the two groups differ only in the type of the second parameter.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_5(swigCPtr, SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName), (int)flags, SWIGTYPE_p_p_OdCodePageId.getCPtr(codepage));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int FileDialog(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags) {
    // Array-result form without the code page pointer.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_6(swigCPtr, SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName), (int)flags);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int FileDialog(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName) {
    // Array-result form without flags or code page.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_7(swigCPtr, SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int FileDialog(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex) {
    // Array-result form that also omits templateName.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_8(swigCPtr, SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int FileDialog(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir) {
    // Shortest array-result form, ending at initialDir.
    int ret = RALVENORGlobalsPINVOKE.CFxSystemServices_FileDialog__SWIG_9(swigCPtr, SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxUI GetFxUI() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxUI(swigCPtr);
    // Null on a zero native pointer, otherwise a new wrapper with false as its second argument.
    CFxUI ret = (cPtr == IntPtr.Zero) ? null : new CFxUI(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Help(CFxString lpCommandName) {
    // The command name is passed as a handle; null sends a zero pointer.
    RALVENORGlobalsPINVOKE.CFxSystemServices_Help(swigCPtr, CFxString.getCPtr(lpCommandName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ExitApplication(int nReturnCode) {
    // nReturnCode is forwarded unchanged to the native entry point.
    RALVENORGlobalsPINVOKE.CFxSystemServices_ExitApplication__SWIG_0(swigCPtr, nReturnCode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ExitApplication() {
    // No return code is given from managed code; the native entry point chooses it.
    RALVENORGlobalsPINVOKE.CFxSystemServices_ExitApplication__SWIG_1(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsApplicationExiting() {
    // Queried fresh on every call, so code polling during shutdown always gets the current native
    // answer.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_IsApplicationExiting(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_CFxNetworkAccessManager GetFxNetworkAccessManager() {
    // Null on a zero native pointer.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetFxNetworkAccessManager(swigCPtr);
    SWIGTYPE_p_CFxNetworkAccessManager ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxNetworkAccessManager(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxGeometryClipper CreateGeometryClipper() {
    // The clipper is rebuilt by odrxCreateObjectInternal with true and cast to CFxGeometryClipper;
    // a mismatched type would throw InvalidCastException here.
    CFxGeometryClipper ret = (CFxGeometryClipper)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxSystemServices_CreateGeometryClipper(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Values 0 through 6 in declaration order are sent as ints by GetInitialDirPath and
  /// SetInitialDirPath, so both methods and the native side must agree on this order.
  /// </summary>
  public enum InitialDir {
    kDirOpen,
    kDirAttach,
    kDirInsert,
    kDirLoadShape,
    kDirLoadScript,
    kDirLisp,
    kDirSave
  }

  public virtual void GetInitialDirPath(InitialDir type, CFxString initialDir, CFxFileData info) {
    // The method returns nothing, so any result can only appear through the initialDir and info
    // wrappers passed by handle.
    RALVENORGlobalsPINVOKE.CFxSystemServices_GetInitialDirPath__SWIG_0(swigCPtr, (int)type, CFxString.getCPtr(initialDir), CFxFileData.getCPtr(info));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GetInitialDirPath(InitialDir type, CFxString initialDir) {
    // Same as above without the CFxFileData argument.
    RALVENORGlobalsPINVOKE.CFxSystemServices_GetInitialDirPath__SWIG_1(swigCPtr, (int)type, CFxString.getCPtr(initialDir));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetInitialDirPath(InitialDir type, CFxString fileNamePath) {
    // Pairs with GetInitialDirPath through the same InitialDir int values.
    RALVENORGlobalsPINVOKE.CFxSystemServices_SetInitialDirPath(swigCPtr, (int)type, CFxString.getCPtr(fileNamePath));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_CFxObjectManager GetObjectManager() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetObjectManager(swigCPtr);
    // Null on a zero native pointer.
    SWIGTYPE_p_CFxObjectManager ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CFxObjectManager(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Create CFxBagFiler object.
  /// </summary>
  public virtual CFxBagFiler CreateBagFiler(Teigha.TD.OdDbDatabase db, Teigha.Core.DwgVersion version, fdt_resbufW resBuf, bool bIncludesDefaultValues) {
    // version is a DwgVersion cast to int. The filer comes back through odrxCreateObjectInternal
    // with true and is cast to CFxBagFiler.
    CFxBagFiler ret = (CFxBagFiler)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxSystemServices_CreateBagFiler__SWIG_0(swigCPtr, Teigha.TD.OdDbDatabase.getCPtr(db), (int)version, fdt_resbufW.getCPtr(resBuf), bIncludesDefaultValues), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Create CFxBagFiler object.
  /// </summary>
  public virtual CFxBagFiler CreateBagFiler(Teigha.TD.OdDbDatabase db, Teigha.Core.DwgVersion version, fdt_resbufW resBuf) {
    // Drops bIncludesDefaultValues; its value is chosen by the native entry point.
    CFxBagFiler ret = (CFxBagFiler)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxSystemServices_CreateBagFiler__SWIG_1(swigCPtr, Teigha.TD.OdDbDatabase.getCPtr(db), (int)version, fdt_resbufW.getCPtr(resBuf)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Create CFxBagFiler object.
  /// </summary>
  public virtual CFxBagFiler CreateBagFiler(Teigha.TD.OdDbDatabase db, Teigha.Core.DwgVersion version) {
    // Also drops the result buffer.
    CFxBagFiler ret = (CFxBagFiler)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxSystemServices_CreateBagFiler__SWIG_2(swigCPtr, Teigha.TD.OdDbDatabase.getCPtr(db), (int)version), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Create CFxBagFiler object.
  /// </summary>
  public virtual CFxBagFiler CreateBagFiler(Teigha.TD.OdDbDatabase db) {
    // Only the database is passed; a null db reaches native code as a zero pointer.
    CFxBagFiler ret = (CFxBagFiler)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxSystemServices_CreateBagFiler__SWIG_3(swigCPtr, Teigha.TD.OdDbDatabase.getCPtr(db)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Implements "userBreak" virtual function.
  /// </summary>
  public virtual bool userBreak() {
    // Reads the break state from native code. This wrapper keeps no copy, so userBreak and
    // SetUserBreak agree only through the native object.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_userBreak(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set or reset user break.
  /// </summary>
  public virtual void SetUserBreak(bool bUserBreak) {
    // Forwards bUserBreak. userBreak reads the state back.
    RALVENORGlobalsPINVOKE.CFxSystemServices_SetUserBreak__SWIG_0(swigCPtr, bUserBreak);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set or reset user break.
  /// </summary>
  public virtual void SetUserBreak() {
    // Parameterless overload; the value set is decided natively, not by a managed default.
    RALVENORGlobalsPINVOKE.CFxSystemServices_SetUserBreak__SWIG_1(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Values 0 to 3 in declaration order. GetModelerManufacture casts the native int straight to
  /// this enum, so a native value outside 0 to 3 gives an unnamed ModelerType rather than an error.
  /// </summary>
  public enum ModelerType {
    kNoModeler,
    kOdaModeler,
    kSpatialACIS,
    kUnknownModeler
  }

  /// <summary>
  /// Return the current codepage ID.
  /// </summary>
  public virtual Teigha.Core.OdCodePageId GetSystemCodepage() {
    // The native int is cast to OdCodePageId without validation; a value with no matching member
    // still produces an enum value.
    Teigha.Core.OdCodePageId ret = (Teigha.Core.OdCodePageId)RALVENORGlobalsPINVOKE.CFxSystemServices_GetSystemCodepage(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assigns the current codepage ID.
  ///
  /// </summary>
  public virtual void SetSystemCodepage(Teigha.Core.OdCodePageId codepage) {
    // Sent as the enum's int value, the same form GetSystemCodepage reads back.
    RALVENORGlobalsPINVOKE.CFxSystemServices_SetSystemCodepage(swigCPtr, (int)codepage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Does DoVerb for OLE object.
  /// </summary>
  public virtual bool DoVerb(Teigha.TD.OdDbObjectId idOleObject) {
    // The object id is passed by handle, and the boolean result is the native outcome.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_DoVerb(swigCPtr, Teigha.TD.OdDbObjectId.getCPtr(idOleObject));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds OLE object to clipboard
  /// </summary>
  public virtual bool AddOleDataToClipboard(SWIGTYPE_p_QMimeData pClipboardData, SWIGTYPE_p_OdSmartPtrT_CFxDatabase_t pData, int iFrameWidth, int iFrameHeight) {
    // Frame width and height are passed as plain ints with no range check. The clipboard data and
    // the database are opaque pointer wrappers.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_AddOleDataToClipboard(swigCPtr, SWIGTYPE_p_QMimeData.getCPtr(pClipboardData), SWIGTYPE_p_OdSmartPtrT_CFxDatabase_t.getCPtr(pData), iFrameWidth, iFrameHeight);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the CFxGeomUtils interface pointer .
  /// </summary>
  public virtual CFxGeomUtils GetGeomUtils() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxSystemServices_GetGeomUtils(swigCPtr);
    // Null on a zero native pointer.
    CFxGeomUtils ret = (cPtr == IntPtr.Zero) ? null : new CFxGeomUtils(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get type of modeler, which is used.
  ///
  /// </summary>
  public virtual ModelerType GetModelerManufacture() {
    ModelerType ret = (ModelerType)RALVENORGlobalsPINVOKE.CFxSystemServices_GetModelerManufacture(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Return version of the application.
  ///
  /// </summary>
  public virtual bool GetVersion(SWIGTYPE_p_int major, SWIGTYPE_p_int minor, SWIGTYPE_p_int product, SWIGTYPE_p_int build) {
    // The four version parts are pointer wrappers, so any numbers can only come back through those
    // pointers. The method itself returns only the native boolean.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_GetVersion__SWIG_0(swigCPtr, SWIGTYPE_p_int.getCPtr(major), SWIGTYPE_p_int.getCPtr(minor), SWIGTYPE_p_int.getCPtr(product), SWIGTYPE_p_int.getCPtr(build));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CFxString GetVersion() {
    // Text form of the version, wrapped in a new CFxString with true as its second argument.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_GetVersion__SWIG_1(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Retrive the AppData version.
  ///
  /// </summary>
  public virtual CFxString GetAppDataVersion() {
    // Wrapped the same way as GetVersion's text result.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_GetAppDataVersion(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Retrieve the default extensions for opening and exporting files.
  ///
  /// Called to get the default extension for Open and Export dialogs.
  ///
  /// </summary>
  public virtual CFxString GetOpenDefaultExtension() {
    // Returns a single string although the summary names open and export; it is wrapped with true
    // as the second argument.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxSystemServices_GetOpenDefaultExtension(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Provides capability to disable/enable user interface.
  /// </summary>
  public virtual void DisableUI(bool disable, bool includeCommandWindow, bool includeDocumentWindows) {
    // All three flags are forwarded. The shorter overloads omit includeDocumentWindows, then also
    // includeCommandWindow, leaving those values to their native entry points.
    RALVENORGlobalsPINVOKE.CFxSystemServices_DisableUI__SWIG_0(swigCPtr, disable, includeCommandWindow, includeDocumentWindows);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Provides capability to disable/enable user interface.
  /// </summary>
  public virtual void DisableUI(bool disable, bool includeCommandWindow) {
    // Omits includeDocumentWindows.
    RALVENORGlobalsPINVOKE.CFxSystemServices_DisableUI__SWIG_1(swigCPtr, disable, includeCommandWindow);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Provides capability to disable/enable user interface.
  /// </summary>
  public virtual void DisableUI(bool disable) {
    // Only the disable flag is passed.
    RALVENORGlobalsPINVOKE.CFxSystemServices_DisableUI__SWIG_2(swigCPtr, disable);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Provides capability to authorise OEM Module the current session.
  /// </summary>
  public virtual void AuthoriseOEMModule(bool authorise) {
    // Forwards authorise. IsOEMModuleAuthorised reads the resulting state from the native side.
    RALVENORGlobalsPINVOKE.CFxSystemServices_AuthoriseOEMModule(swigCPtr, authorise);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <returns>
  /// true if OEM is authorised, false - otherwise.
  /// </returns>
  public virtual bool IsOEMModuleAuthorised() {
    // Returns the native answer unchanged; nothing is cached here.
    bool ret = RALVENORGlobalsPINVOKE.CFxSystemServices_IsOEMModuleAuthorised(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_OdSmartPtrT_CFxRasterImage_t CreateDrawablePreview(uint iWidth, uint iHeight, Teigha.TD.OdDbDatabase pDatabase, SWIGTYPE_p_OdArrayT_OdGiDrawable_const_p_OdObjectsAllocatorT_OdGiDrawable_const_p_t_t drawables, CFxViewDrawInfo pInfo) {
    // Width and height are unsigned, so negative sizes cannot be expressed. The returned
    // smart-pointer wrapper is built without a null check, so a non-null result does not show that
    // an image was produced.
    SWIGTYPE_p_OdSmartPtrT_CFxRasterImage_t ret = new SWIGTYPE_p_OdSmartPtrT_CFxRasterImage_t(RALVENORGlobalsPINVOKE.CFxSystemServices_CreateDrawablePreview(swigCPtr, iWidth, iHeight, Teigha.TD.OdDbDatabase.getCPtr(pDatabase), SWIGTYPE_p_OdArrayT_OdGiDrawable_const_p_OdObjectsAllocatorT_OdGiDrawable_const_p_t_t.getCPtr(drawables), CFxViewDrawInfo.getCPtr(pInfo)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

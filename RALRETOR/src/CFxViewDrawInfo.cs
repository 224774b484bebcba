/*
 * Wraps a native view-drawing description object in a managed class, so callers can set up a view,
 * output size, palette and database and then read back the camera, clip, pixel, colour and mode
 * values held on the native side. Each instance carries a HandleRef to the native object and an
 * ownership flag, and only owned instances free that object, either in Dispose or from the
 * finalizer. Each method forwards its arguments through RALVENORGlobalsPINVOKE, turning enums into
 * ints and wrapper objects into their handles. It then checks the pending-exception slot and
 * rethrows anything the native call recorded. Static helpers compute matrices or ids from an
 * instance or a viewport id that is passed in as an argument.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so the native object can be released at a known point. If Dispose is
/// never called, the finalizer releases it when the garbage collector reclaims the wrapper.
/// </summary>
public class CFxViewDrawInfo : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until the
  /// P/Invoke call that uses it returns, so the finalizer cannot delete the native object in the
  /// middle of a call. It is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. It is set from the
  /// constructor argument and cleared in Dispose before the delete, so the delete runs at most once
  /// per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer as given. Pass cMemoryOwn as true only when nothing else
  /// deletes that object, because Dispose deletes it whenever this flag is set.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxViewDrawInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it accepts null. A null wrapper yields a zero handle, which reaches native code
  /// as a null pointer. The static matrix helpers near the end rely on this to pass their pInfo
  /// argument.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxViewDrawInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization once it has
  /// run.
  /// </summary>
  ~CFxViewDrawInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking serialises concurrent Dispose calls, so two threads cannot both see an owned,
    // non-zero handle and delete the same object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so any later or re-entrant call
        // finds nothing left to free.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_CFxViewDrawInfo(swigCPtr);
        }
        // The handle is zeroed for non-owned wrappers too. Any later forwarding call on this
        // instance then passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs on every path, including when the handle was already zero, so the finalizer
      // never runs after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each member is a single bit (1, 2, 4 up to 128), so members can be combined with bitwise OR,
  /// and kNone is the empty set. For example, kHighlight | kDisableDepth gives 34, and
  /// SetDrawDecoration passes it on as the int 34.
  /// </summary>
  public enum DrawDecoration
  {
    kNone = 0,
    kHidden = 1,
    kHighlight = 2,
    kNegativeHighlight = 4,
    kTrackHighlight = 8,
    kDrawAttDefs = 16,
    kDisableDepth = 32,
    kRenderMode2D = 64,
    kEnableDrawOrder = 128,
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it (true), so this wrapper deletes that
  /// object on Dispose or finalization.
  /// </summary>
  public CFxViewDrawInfo() : this(RALVENORGlobalsPINVOKE.new_CFxViewDrawInfo(), true) {
    // Native errors are not thrown across the P/Invoke boundary. They are recorded in
    // SWIGPendingException, and this check rethrows them as managed exceptions right after the
    // call. The same check follows every native call in this class.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The projection is passed as its integer value. The overload below has no projection argument
  /// and leaves that choice to the native side.
  /// </summary>
  public void InitializeView(Teigha.Core.OdGePoint3d position, Teigha.Core.OdGePoint3d target, Teigha.Core.OdGeVector3d upVector, double fieldWidth, double fieldHeight, Teigha.Core.OdGsView.Projection projectionType) {
    // Points and vectors are passed by handle rather than by value, so a null argument reaches
    // native code as a null pointer.
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeView__SWIG_0(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(position), Teigha.Core.OdGePoint3d.getCPtr(target), Teigha.Core.OdGeVector3d.getCPtr(upVector), fieldWidth, fieldHeight, (int)projectionType);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same camera set-up as above, without a projection argument.
  /// </summary>
  public void InitializeView(Teigha.Core.OdGePoint3d position, Teigha.Core.OdGePoint3d target, Teigha.Core.OdGeVector3d upVector, double fieldWidth, double fieldHeight) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeView__SWIG_1(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(position), Teigha.Core.OdGePoint3d.getCPtr(target), Teigha.Core.OdGeVector3d.getCPtr(upVector), fieldWidth, fieldHeight);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets up the view from a bounding box instead of from an explicit position, target and field
  /// size.
  /// </summary>
  public void InitializeViewByExtents(Teigha.Core.OdGeExtents3d extents) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeViewByExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width and height are passed through without a range check here, so zero or negative sizes
  /// reach native code as given.
  /// </summary>
  public void InitializeOutputSize(int width, int height) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeOutputSize(swigCPtr, width, height);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the array is passed, with no length argument, so the number of entries read is decided on
  /// the native side.
  /// </summary>
  public void InitializePalette(uint[] pPalette) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializePalette(swigCPtr, pPalette);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The database wrapper is passed by handle, so null becomes a null pointer.
  /// </summary>
  public void InitializeDatabase(CFxDatabase pDatabase) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeDatabase(swigCPtr, CFxDatabase.getCPtr(pDatabase));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native boolean comes back unchanged. A false result is not turned into an exception; only
  /// a pending native exception is thrown.
  /// </summary>
  public bool InitializeFromFxView(CFxView pFxView) {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeFromFxView(swigCPtr, CFxView.getCPtr(pFxView));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the viewport id together with the output size and the plot flag in one call. As with
  /// InitializeFromFxView, failure comes back as false rather than as an exception.
  /// </summary>
  public bool InitializeFromDbViewport(Teigha.TD.OdDbObjectId idViewport, int width, int height, bool isPlotGeneration) {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_InitializeFromDbViewport(swigCPtr, Teigha.TD.OdDbObjectId.getCPtr(idViewport), width, height, isPlotGeneration);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only flag. This class has no matching setter, so it can only change through the native
  /// side or the Initialize calls.
  /// </summary>
  public bool GetFILLMODE() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFILLMODE(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetQTEXTMODE() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetQTEXTMODE(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetXCLIPFRAME() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetXCLIPFRAME(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with SetDrawImages below, which writes the same native state.
  /// </summary>
  public bool GetDrawImages() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetDrawImages(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDrawImages(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetDrawImages(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-only flag, like GetFILLMODE.
  /// </summary>
  public bool GetTEXTFILL() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetTEXTFILL(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a short for this instance, while the static GetCadWindowId further down returns an int
  /// for a viewport id.
  /// </summary>
  public short GetFxCadWindowId() {
    short ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFxCadWindowId(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.TD.OdDbObjectId GetViewportId() {
    // The returned id wrapper owns the native object it points at (true) and frees it when
    // disposed or finalised, unlike the geometry getters below, which pass false.
    Teigha.TD.OdDbObjectId ret = new Teigha.TD.OdDbObjectId(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetViewportId(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.TD.OdDbRasterVariables.FrameSettings GetIMAGEFRAME() {
    // The native int is cast straight to the enum, so a value with no named member is kept as its
    // number without any error.
    Teigha.TD.OdDbRasterVariables.FrameSettings ret = (Teigha.TD.OdDbRasterVariables.FrameSettings)RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetIMAGEFRAME(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIMAGEFRAME(Teigha.TD.OdDbRasterVariables.FrameSettings frameSettings) {
    // The enum is passed as its underlying int.
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetIMAGEFRAME(swigCPtr, (int)frameSettings);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the plot state. The isPlotGeneration argument of InitializeFromDbViewport is the only
  /// input for it in this class.
  /// </summary>
  public bool IsPlotGeneration() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsPlotGeneration(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read side of the virtual SetUseGsModel below.
  /// </summary>
  public bool UseGsModel() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_UseGsModel(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can intercept the change; this base version only forwards it.
  /// </summary>
  public virtual void SetUseGsModel(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetUseGsModel(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-only flag with no setter here.
  /// </summary>
  public bool IsInitialUpdate() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsInitialUpdate(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDrawSkipped() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsDrawSkipped(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the same native state that IsDrawSkipped reads.
  /// </summary>
  public void SetDrawSkipped(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetDrawSkipped(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsInsideSelect() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsInsideSelect(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the same native state that IsInsideSelect reads.
  /// </summary>
  public void SetInsideSelect(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetInsideSelect(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as ushort, so the value lies between 0 and 65535.
  /// </summary>
  public ushort GetVIEWRES() {
    ushort ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVIEWRES(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPerspective() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsPerspective(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A double-precision size, whereas GetVisiblePixelWidth returns a whole number of pixels.
  /// </summary>
  public double GetPixelWidth() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetPixelWidth(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetPixelHeight() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetPixelHeight(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An int from its own native call, separate from GetPixelWidth.
  /// </summary>
  public int GetVisiblePixelWidth() {
    int ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVisiblePixelWidth(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetVisiblePixelHeight() {
    int ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVisiblePixelHeight(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The clip distance and the IsFrontClipped flag are read by separate native calls.
  /// </summary>
  public double GetFrontClip() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFrontClip(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read separately from IsBackClipped, like the front clip.
  /// </summary>
  public double GetBackClip() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetBackClip(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsFrontClipped() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsFrontClipped(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBackClipped() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsBackClipped(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A single double with no matching setter here. The lens has its own getter and setter further
  /// down.
  /// </summary>
  public double GetFocalLength() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFocalLength(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector wrapper does not own the native object (false), so disposing it leaves
  /// that object alone. The same holds for the position, up-vector and target getters.
  /// </summary>
  public Teigha.Core.OdGeVector3d GetViewDir() {
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetViewDir(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGePoint3d GetPosition() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetPosition(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGeVector3d GetUpVector() {
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetUpVector(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGePoint3d GetTarget() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetTarget(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Together with GetFieldHeight, this reads the field size that InitializeView takes as
  /// fieldWidth and fieldHeight.
  /// </summary>
  public double GetFieldWidth() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFieldWidth(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetFieldHeight() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFieldHeight(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only flag with no setter here.
  /// </summary>
  public bool IsRapidMode() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsRapidMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual like its setter. The base version returns a non-owning (false) wrapper around the
  /// native extents.
  /// </summary>
  public virtual Teigha.Core.OdGeExtents3d GetInitialActiveAreaInViewCoordinates() {
    Teigha.Core.OdGeExtents3d ret = new Teigha.Core.OdGeExtents3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetInitialActiveAreaInViewCoordinates(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the extents by handle, so a null rect becomes a null pointer. Subclasses may override
  /// this.
  /// </summary>
  public virtual void SetInitialActiveAreaInViewCoordinates(Teigha.Core.OdGeExtents3d rect) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetInitialActiveAreaInViewCoordinates(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(rect));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the active area from a CFxView. A null view becomes a null pointer.
  /// </summary>
  public virtual void SetInitialActiveAreaByViewport(CFxView arg0) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetInitialActiveAreaByViewport(swigCPtr, CFxView.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point handle and nPoints go to native code unchanged, and no count check is made here.
  /// </summary>
  public void SetInitialActiveAreaByWCSContour(CFxView pFxView, Teigha.Core.OdGePoint3d pointsWCS, int nPoints) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetInitialActiveAreaByWCSContour(swigCPtr, CFxView.getCPtr(pFxView), Teigha.Core.OdGePoint3d.getCPtr(pointsWCS), nPoints);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same call as the WCS version, but with 2D eye-space points.
  /// </summary>
  public void SetInitialActiveAreaByEYEContour(CFxView pFxView, Teigha.Core.OdGePoint2d pointsEYE, int nPoints) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetInitialActiveAreaByEYEContour(swigCPtr, CFxView.getCPtr(pFxView), Teigha.Core.OdGePoint2d.getCPtr(pointsEYE), nPoints);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The colour comes back as a raw uint, with no conversion on this side.
  /// </summary>
  public uint GetBackground() {
    uint ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetBackground(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetForeground() {
    uint ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetForeground(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native palette pointer is zero. Otherwise it returns a non-owning
  /// wrapper that this class does not otherwise interpret.
  /// </summary>
  public SWIGTYPE_p_ODCOLORREF GetPalette() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetPalette(swigCPtr);
    SWIGTYPE_p_ODCOLORREF ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ODCOLORREF(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ushort index is passed on without a bounds check. What an out-of-range index returns is
  /// decided natively.
  /// </summary>
  public uint GetColor(ushort colorIndex) {
    uint ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetColor(swigCPtr, colorIndex);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int is cast back to the enum; unnamed values are kept as numbers.
  /// </summary>
  public Teigha.Core.OdGsView.RenderMode GetRenderMode() {
    Teigha.Core.OdGsView.RenderMode ret = (Teigha.Core.OdGsView.RenderMode)RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetRenderMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRenderMode(Teigha.Core.OdGsView.RenderMode mode) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetRenderMode(swigCPtr, (int)mode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with SetIsDragging below.
  /// </summary>
  public bool IsDragging() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsDragging(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsDragging(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetIsDragging(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with SetFadeMode below.
  /// </summary>
  public bool IsFadeMode() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsFadeMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFadeMode(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetFadeMode(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cast back from int. A combined value such as 34 comes back as a valid enum value even though
  /// no member has that number.
  /// </summary>
  public CFxViewDrawInfo.DrawDecoration GetDrawDecoration() {
    CFxViewDrawInfo.DrawDecoration ret = (CFxViewDrawInfo.DrawDecoration)RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetDrawDecoration(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the whole set of bits. To add one bit, read the set with GetDrawDecoration, OR the
  /// new bit in, then pass the result here.
  /// </summary>
  public void SetDrawDecoration(CFxViewDrawInfo.DrawDecoration eDD) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetDrawDecoration(swigCPtr, (int)eDD);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with SetExtentsCalculationActive below.
  /// </summary>
  public bool IsExtentsCalculationActive() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_IsExtentsCalculationActive(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetExtentsCalculationActive(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetExtentsCalculationActive(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain int with no setter in this class.
  /// </summary>
  public int GetDebugMode() {
    int ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetDebugMode(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CFxDatabase GetFxDatabase() {
    // Builds the managed object through Teigha's helper, passing false, rather than through a
    // constructor. The explicit cast throws InvalidCastException if the helper returns some other
    // type.
    CFxDatabase ret = (CFxDatabase)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFxDatabase(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.TD.OdDbObjectIdArray GetFrozenLayerList() {
    // The returned array wrapper does not own the native array (false).
    Teigha.TD.OdDbObjectIdArray ret = new Teigha.TD.OdDbObjectIdArray(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFrozenLayerList(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array is passed by handle, so a null ids argument reaches native code as a null pointer.
  /// </summary>
  public void SetFrozenLayerList(Teigha.TD.OdDbObjectIdArray ids) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetFrozenLayerList(swigCPtr, Teigha.TD.OdDbObjectIdArray.getCPtr(ids));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with SetUseLinetyper below.
  /// </summary>
  public bool UseLinetyper() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_UseLinetyper(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseLinetyper(bool bUse) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetUseLinetyper(swigCPtr, bUse);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with SetUseLineWeights below.
  /// </summary>
  public bool UseLineWeights() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_UseLineWeights(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseLineWeights(bool bUse) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetUseLineWeights(swigCPtr, bUse);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public CFxView GetFxView() {
    // Returns null when the native view pointer is zero, otherwise a non-owning CFxView wrapper.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetFxView(swigCPtr);
    CFxView ret = (cPtr == IntPtr.Zero) ? null : new CFxView(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a raw int rather than as an enum.
  /// </summary>
  public int GetPDFFRAME() {
    int ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetPDFFRAME(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with SetLensLength below, which passes the double through without checking it.
  /// </summary>
  public double GetLensLength() {
    double ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetLensLength(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLensLength(double dLensLength) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetLensLength(swigCPtr, dLensLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning (false) matrix wrapper. Compare the static helpers below, whose matrices are owned.
  /// </summary>
  public Teigha.Core.OdGeMatrix3d GetEyeToOutput() {
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetEyeToOutput(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is passed by handle.
  /// </summary>
  public void SetEyeToOutput(Teigha.Core.OdGeMatrix3d rMatrix) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetEyeToOutput(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(rMatrix));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A rectangle with double coordinates, whereas GetVisibleScreenRect below returns the integer
  /// rectangle type.
  /// </summary>
  public Teigha.Core.OdGsDCRectDouble GetScreenRect() {
    Teigha.Core.OdGsDCRectDouble ret = new Teigha.Core.OdGsDCRectDouble(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetScreenRect(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Integer rectangle of the visible screen area, from its own native call.
  /// </summary>
  public Teigha.Core.OdGsDCRect GetVisibleScreenRect() {
    Teigha.Core.OdGsDCRect ret = new Teigha.Core.OdGsDCRect(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVisibleScreenRect(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double-precision rectangle type, read by its own native call and distinct from GetScreenRect.
  /// </summary>
  public Teigha.Core.OdGsDCRectDouble GetVisibleScreenRectInViewCoordinates() {
    Teigha.Core.OdGsDCRectDouble ret = new Teigha.Core.OdGsDCRectDouble(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetVisibleScreenRectInViewCoordinates(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs only a viewport id and no draw-info instance.
  /// </summary>
  public static int GetCadWindowId(Teigha.TD.OdDbObjectId idViewport) {
    int ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetCadWindowId(Teigha.TD.OdDbObjectId.getCPtr(idViewport));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and passed through getCPtr, so a null pInfo reaches native code as a null pointer. The
  /// returned matrix is owned (true), unlike the one from GetEyeToOutput, so it is freed when that
  /// wrapper is disposed or finalised.
  /// </summary>
  public static Teigha.Core.OdGeMatrix3d GetWorldToEyeMatrix(CFxViewDrawInfo pInfo) {
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetWorldToEyeMatrix(CFxViewDrawInfo.getCPtr(pInfo)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// dNearEye and dFarEye are passed unchanged along with the handle of pInfo. The result is owned,
  /// like the other static matrix helpers.
  /// </summary>
  public static Teigha.Core.OdGeMatrix3d GetAdjustedProjectionMatrix(CFxViewDrawInfo pInfo, double dNearEye, double dFarEye) {
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetAdjustedProjectionMatrix(CFxViewDrawInfo.getCPtr(pInfo), dNearEye, dFarEye), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null handling and ownership as GetWorldToEyeMatrix.
  /// </summary>
  public static Teigha.Core.OdGeMatrix3d GetAdjustedViewportMatrix(CFxViewDrawInfo pInfo) {
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(RALVENORGlobalsPINVOKE.CFxViewDrawInfo_GetAdjustedViewportMatrix(CFxViewDrawInfo.getCPtr(pInfo)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Write-only here: the class has no getter for this scale.
  /// </summary>
  public void SetScalePixelSize(double scale) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_SetScalePixelSize(swigCPtr, scale);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with AllowHardwareTransformations below.
  /// </summary>
  public bool HardwareTransformationsAllowed() {
    bool ret = RALVENORGlobalsPINVOKE.CFxViewDrawInfo_HardwareTransformationsAllowed(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AllowHardwareTransformations(bool bVal) {
    RALVENORGlobalsPINVOKE.CFxViewDrawInfo_AllowHardwareTransformations(swigCPtr, bVal);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

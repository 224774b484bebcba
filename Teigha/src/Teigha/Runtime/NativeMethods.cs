/*
 * Declares the P/Invoke entry points into the TD_Native library through which the wrapper classes
 * reach native SDK objects: memory, strings and streams, begin and end element pointers of export
 * arrays, RX objects and the class dictionary, reactors, tables, indexed arrays and the
 * graphics-interface draw objects. Every member is a bare extern with no managed checks, so
 * pointers, indices and out addresses reach native code exactly as passed. Results of one call are
 * arguments of others: RxObjectIsA feeds RxClassName, OdGiCommonDraw_subEntityTraits feeds the
 * OdGiSubEntityTraits accessors, and OdGiViewportDraw_viewport feeds the OdGiViewport accessors.
 * The class is unsafe because most signatures use raw native pointer types.
 */
using System;
using System.Runtime.InteropServices;
using TD_DWF_EXPORT;

namespace Teigha.Runtime
{
  /// <summary>
  /// Native helpers of the drawing SDK that the public wrapper classes call. Native pointers are
  /// passed as they are; the SDK hands out blocks below 2 GB, so they also fit the 4-byte slots
  /// the wrappers read and write.
  /// </summary>
  internal static unsafe class NativeMethods
  {
    #region Memory
    /// <summary>
    /// EntryPoint fixes the exported symbol, so a C# method here can be renamed without breaking
    /// the binding. The library and export are resolved on the first call, so a missing TD_Native
    /// or symbol shows up then as DllNotFoundException or EntryPointNotFoundException. size is
    /// unsigned, so a negative int cast to uint becomes a very large request.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "Allocate")]
    internal static extern void* Allocate(uint size);

    /// <summary>
    /// Only the native side acts on p; the caller's own copy of the pointer is not cleared, so it
    /// must not be used after this call.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "Delete")]
    internal static extern void Delete(void* p);

    /// <summary>
    /// Takes the address of the buffer header as a 4-byte value.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ReleaseArrayBuffer")]
    internal static extern void ReleaseArrayBuffer(int pBuffer);
    #endregion

    #region Strings and streams
    /// <summary>
    /// The result is typed char*, so the native text is read as 16-bit units; no length comes back
    /// with it.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "GetStringChars")]
    internal static extern char* GetStringChars(OdString* str);

    /// <summary>
    /// Destination comes first: swapping the arguments overwrites the source string instead of
    /// copying it.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssignString")]
    internal static extern void AssignString(OdString* destination, OdString* source);

    /// <summary>
    /// Returns a pointer to the first element; together with StringArrayEnd it bounds the elements
    /// a caller may step through, and reading at or past the End pointer leaves the array.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "StringArrayBegin")]
    internal static extern OdString* StringArrayBegin(OdStringArray* array);

    [DllImport("TD_Native", EntryPoint = "StringArrayEnd")]
    internal static extern OdString* StringArrayEnd(OdStringArray* array);

    /// <summary>
    /// The source is the OdStreamBuf* that StreamBuf.GetImpObj produces, and the destination is the
    /// smart-pointer slot that receives it.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssignStreamBuf")]
    internal static extern void AssignStreamBuf(OdStreamBufPtr* destination, OdStreamBuf* source);
    #endregion

    #region Export parameters
    /// <summary>
    /// Same begin and end pattern as StringArrayBegin and StringArrayEnd, over page parameters.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "PageParamsBegin")]
    internal static extern OdGsPageParams* PageParamsBegin(OdGsPageParamsArray* array);

    [DllImport("TD_Native", EntryPoint = "PageParamsEnd")]
    internal static extern OdGsPageParams* PageParamsEnd(OdGsPageParamsArray* array);

    /// <summary>
    /// Begin and end pair over DWF page data elements; the font calls below use the same pattern
    /// with the nested FontResource type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "PageDataBegin")]
    internal static extern DwfPageData* PageDataBegin(DwfPageDataArray* array);

    [DllImport("TD_Native", EntryPoint = "PageDataEnd")]
    internal static extern DwfPageData* PageDataEnd(DwfPageDataArray* array);

    [DllImport("TD_Native", EntryPoint = "FontsBegin")]
    internal static extern DwfPageData.FontResource* FontsBegin(FontResourceArray* array);

    [DllImport("TD_Native", EntryPoint = "FontsEnd")]
    internal static extern DwfPageData.FontResource* FontsEnd(FontResourceArray* array);
    #endregion

    #region RX objects
    /// <summary>
    /// The returned class pointer is what RxClassName expects, so getting an object's class name
    /// takes both calls in this order.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "RxObjectIsA")]
    internal static extern OdRxClass* RxObjectIsA(OdRxObject* obj);

    /// <summary>
    /// The name comes back as a raw 16-bit character pointer, not a managed string.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "RxClassName")]
    internal static extern char* RxClassName(OdRxClass* cls);

    /// <summary>
    /// The result is a separate object pointer from obj, so the caller handles it apart from the
    /// original.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "RxObjectClone")]
    internal static extern OdRxObject* RxObjectClone(OdRxObject* obj);

    [DllImport("TD_Native", EntryPoint = "RxObjectRelease")]
    internal static extern void RxObjectRelease(OdRxObject* obj);

    /// <summary>
    /// Takes no arguments; the dictionary pointer it returns is the one the RxDictionary calls
    /// below operate on.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "RxClassDictionary")]
    internal static extern OdRxDictionary* RxClassDictionary();

    /// <summary>
    /// LPWStr makes the marshaler pass a zero-terminated UTF-16 copy of key that lives only for the
    /// duration of the call; a null key is passed as a null pointer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "RxDictionaryGetAt")]
    internal static extern OdRxObject* RxDictionaryGetAt(OdRxDictionary* dict, [MarshalAs(UnmanagedType.LPWStr)] string key);

    [DllImport("TD_Native", EntryPoint = "RxDictionaryPutAt")]
    internal static extern OdRxObject* RxDictionaryPutAt(OdRxDictionary* dict, [MarshalAs(UnmanagedType.LPWStr)] string key, OdRxObject* value);

    /// <summary>
    /// U1 reads the result as a one-byte C++ bool; without it the default marshaling would read a
    /// 4-byte Win32 BOOL.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "RxDictionaryHas")]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool RxDictionaryHas(OdRxDictionary* dict, [MarshalAs(UnmanagedType.LPWStr)] string key);

    [DllImport("TD_Native", EntryPoint = "RxDictionaryRemove")]
    internal static extern OdRxObject* RxDictionaryRemove(OdRxDictionary* dict, [MarshalAs(UnmanagedType.LPWStr)] string key);

    /// <summary>
    /// The count bounds the index that RxDictionaryKeyAt and RxDictionaryValueAt accept; those
    /// calls do no managed range check.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "RxDictionaryNumEntries")]
    internal static extern int RxDictionaryNumEntries(OdRxDictionary* dict);

    [DllImport("TD_Native", EntryPoint = "RxDictionaryKeyAt")]
    internal static extern char* RxDictionaryKeyAt(OdRxDictionary* dict, int index);

    /// <summary>
    /// Using the same index here and in RxDictionaryKeyAt pairs a key with its value.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "RxDictionaryValueAt")]
    internal static extern OdRxObject* RxDictionaryValueAt(OdRxDictionary* dict, int index);
    #endregion

    #region Event reactors
    /// <summary>
    /// The SDK calls the reactor's notifications through the table of function pointers whose
    /// address stands in its first 4 bytes.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "RxEventAddReactor")]
    internal static extern void RxEventAddReactor(OdRxEventReactor* reactor);
    #endregion

    #region Tables
    /// <summary>
    /// Rows and columns come back as int; with TableNumColumns they bound any cell loop.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "TableNumRows")]
    internal static extern int TableNumRows(OdDbTable* table);

    [DllImport("TD_Native", EntryPoint = "TableNumColumns")]
    internal static extern int TableNumColumns(OdDbTable* table);
    #endregion

    #region Layer states
    /// <summary>
    /// Both pointers go to native code unchanged; the manager and the reactor must both be live
    /// native objects.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "LayerStateManagerAddReactor")]
    internal static extern void LayerStateManagerAddReactor(OdDbLayerStateManager* manager, OdDbLayerStateManagerReactor* reactor);
    #endregion

    #region Arrays
    /// <summary>
    /// The length bounds the index taken by GraphNodeArrayAt, SetAt, InsertAt and RemoveAt; none of
    /// them checks it on the managed side.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "GraphNodeArrayLength")]
    internal static extern int GraphNodeArrayLength(OdCDsPtrArray* array);

    [DllImport("TD_Native", EntryPoint = "GraphNodeArrayAt")]
    internal static extern OdDbGraphNode* GraphNodeArrayAt(OdCDsPtrArray* array, int index);

    /// <summary>
    /// SetAt and InsertAt take the same arguments, so choosing between them decides whether an
    /// element is replaced or added.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "GraphNodeArraySetAt")]
    internal static extern void GraphNodeArraySetAt(OdCDsPtrArray* array, int index, OdDbGraphNode* node);

    [DllImport("TD_Native", EntryPoint = "GraphNodeArrayInsertAt")]
    internal static extern void GraphNodeArrayInsertAt(OdCDsPtrArray* array, int index, OdDbGraphNode* node);

    [DllImport("TD_Native", EntryPoint = "GraphNodeArrayRemoveAt")]
    internal static extern void GraphNodeArrayRemoveAt(OdCDsPtrArray* array, int index);

    /// <summary>
    /// Acts in place on the array that the pointer designates.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "GraphNodeArrayClear")]
    internal static extern void GraphNodeArrayClear(OdCDsPtrArray* array);

    /// <summary>
    /// Length and At pair for dynamic block properties; the index is not checked in managed code.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "DynBlockReferencePropertyArrayLength")]
    internal static extern int DynBlockReferencePropertyArrayLength(OdDbDynBlockReferencePropertyArray* array);

    [DllImport("TD_Native", EntryPoint = "DynBlockReferencePropertyArrayAt")]
    internal static extern OdDbDynBlockReferenceProperty* DynBlockReferencePropertyArrayAt(OdDbDynBlockReferencePropertyArray* array, int index);

    /// <summary>
    /// Length and At pair for layer filters; the index is not checked in managed code.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "LayerFilterArrayLength")]
    internal static extern int LayerFilterArrayLength(OdLyLayerFilterPtrArray* array);

    [DllImport("TD_Native", EntryPoint = "LayerFilterArrayAt")]
    internal static extern OdLyLayerFilter* LayerFilterArrayAt(OdLyLayerFilterPtrArray* array, int index);

    [DllImport("TD_Native", EntryPoint = "LayerIdArrayLength")]
    internal static extern int LayerIdArrayLength(OdLyIdArray* array);

    /// <summary>
    /// Returns a pointer to the id inside the array, not a copy, so the caller reads the id through
    /// it.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "LayerIdArrayAt")]
    internal static extern OdDbObjectId* LayerIdArrayAt(OdLyIdArray* array, int index);
    #endregion

    #region Geometry and subentity paths
    /// <summary>
    /// Appends one point to a native point array.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AppendPoint3d")]
    internal static extern void AppendPoint3d(void* array, double x, double y, double z);

    /// <summary>
    /// Destination first, as in AssignString; swapping the arguments overwrites the source path.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssignFullSubentPath")]
    internal static extern void AssignFullSubentPath(OdDbFullSubentPath* destination, OdDbFullSubentPath* source);
    #endregion


    #region Graphics interface: the native draw objects, viewports and traits behind the Imp* wrappers
    /// <summary>
    /// Ids travel as IntPtr, so they keep the full pointer width in both 32-bit and 64-bit
    /// processes.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_addLight")]
    internal static extern void OdGiSubEntityTraits_addLight(OdGiSubEntityTraits* p, IntPtr lightId);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setSelectionMarker")]
    internal static extern void OdGiSubEntityTraits_setSelectionMarker(OdGiSubEntityTraits* p, IntPtr markerId);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setupForEntity")]
    internal static extern void OdGiSubEntityTraits_setupForEntity(OdGiSubEntityTraits* p, OdDbEntity* entity);

    /// <summary>
    /// The flag bits are passed through as an unsigned value without managed checks.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setLayerFlags")]
    internal static extern void OdGiSubEntityTraits_setLayerFlags(OdGiSubEntityTraits* p, uint flags);

    /// <summary>
    /// The indexed color is a 16-bit value, while the true color through
    /// OdGiSubEntityTraits_trueColor is a 32-bit int; the two use separate accessors.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_color")]
    internal static extern short OdGiSubEntityTraits_color(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setColor")]
    internal static extern void OdGiSubEntityTraits_setColor(OdGiSubEntityTraits* p, short value);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_drawFlags")]
    internal static extern int OdGiSubEntityTraits_drawFlags(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setDrawFlags")]
    internal static extern void OdGiSubEntityTraits_setDrawFlags(OdGiSubEntityTraits* p, int value);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_fillType")]
    internal static extern int OdGiSubEntityTraits_fillType(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setFillType")]
    internal static extern void OdGiSubEntityTraits_setFillType(OdGiSubEntityTraits* p, int value);

    /// <summary>
    /// Layer, linetype, material and visual style are handled as IntPtr ids by get and set pairs
    /// with the same shape.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_layer")]
    internal static extern IntPtr OdGiSubEntityTraits_layer(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setLayer")]
    internal static extern void OdGiSubEntityTraits_setLayer(OdGiSubEntityTraits* p, IntPtr value);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_lineType")]
    internal static extern IntPtr OdGiSubEntityTraits_lineType(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setLineType")]
    internal static extern void OdGiSubEntityTraits_setLineType(OdGiSubEntityTraits* p, IntPtr value);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_lineTypeScale")]
    internal static extern double OdGiSubEntityTraits_lineTypeScale(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setLineTypeScale")]
    internal static extern void OdGiSubEntityTraits_setLineTypeScale(OdGiSubEntityTraits* p, double value);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_lineWeight")]
    internal static extern int OdGiSubEntityTraits_lineWeight(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setLineWeight")]
    internal static extern void OdGiSubEntityTraits_setLineWeight(OdGiSubEntityTraits* p, int value);

    /// <summary>
    /// The mapper travels as a native pointer rather than an id, unlike the other trait objects.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_mapper")]
    internal static extern OdGiMapper* OdGiSubEntityTraits_mapper(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setMapper")]
    internal static extern void OdGiSubEntityTraits_setMapper(OdGiSubEntityTraits* p, OdGiMapper* value);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_material")]
    internal static extern IntPtr OdGiSubEntityTraits_material(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setMaterial")]
    internal static extern void OdGiSubEntityTraits_setMaterial(OdGiSubEntityTraits* p, IntPtr value);

    /// <summary>
    /// Returns the plot style type and writes the id through plotId, so the caller passes the
    /// address of its own IntPtr.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_plotStyleDescriptor")]
    internal static extern int OdGiSubEntityTraits_plotStyleDescriptor(OdGiSubEntityTraits* p, IntPtr* plotId);

    /// <summary>
    /// Takes the type and the id together, mirroring the two outputs of
    /// OdGiSubEntityTraits_plotStyleDescriptor.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setPlotStyleDescriptor")]
    internal static extern void OdGiSubEntityTraits_setPlotStyleDescriptor(OdGiSubEntityTraits* p, int plotStyleType, IntPtr plotId);

    /// <summary>
    /// U1 matches the one-byte bool, as in RxDictionaryHas; the setters below marshal their bool
    /// the same way.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_sectionable")]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool OdGiSubEntityTraits_sectionable(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setSectionable")]
    internal static extern void OdGiSubEntityTraits_setSectionable(OdGiSubEntityTraits* p, [MarshalAs(UnmanagedType.U1)] bool value);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_selectionOnlyGeometry")]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool OdGiSubEntityTraits_selectionOnlyGeometry(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setSelectionOnlyGeometry")]
    internal static extern void OdGiSubEntityTraits_setSelectionOnlyGeometry(OdGiSubEntityTraits* p, [MarshalAs(UnmanagedType.U1)] bool value);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_shadowFlags")]
    internal static extern int OdGiSubEntityTraits_shadowFlags(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setShadowFlags")]
    internal static extern void OdGiSubEntityTraits_setShadowFlags(OdGiSubEntityTraits* p, int value);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_thickness")]
    internal static extern double OdGiSubEntityTraits_thickness(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setThickness")]
    internal static extern void OdGiSubEntityTraits_setThickness(OdGiSubEntityTraits* p, double value);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_trueColor")]
    internal static extern int OdGiSubEntityTraits_trueColor(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setTrueColor")]
    internal static extern void OdGiSubEntityTraits_setTrueColor(OdGiSubEntityTraits* p, int value);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_transparency")]
    internal static extern int OdGiSubEntityTraits_transparency(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setTransparency")]
    internal static extern void OdGiSubEntityTraits_setTransparency(OdGiSubEntityTraits* p, int value);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_visualStyle")]
    internal static extern IntPtr OdGiSubEntityTraits_visualStyle(OdGiSubEntityTraits* p);

    [DllImport("TD_Native", EntryPoint = "OdGiSubEntityTraits_setVisualStyle")]
    internal static extern void OdGiSubEntityTraits_setVisualStyle(OdGiSubEntityTraits* p, IntPtr value);

    /// <summary>
    /// The context pointer is returned raw for other native calls; nothing here wraps it.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiCommonDraw_context")]
    internal static extern OdGiContext* OdGiCommonDraw_context(OdGiCommonDraw* p);

    [DllImport("TD_Native", EntryPoint = "OdGiCommonDraw_isDragging")]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool OdGiCommonDraw_isDragging(OdGiCommonDraw* p);

    [DllImport("TD_Native", EntryPoint = "OdGiCommonDraw_numberOfIsolines")]
    internal static extern uint OdGiCommonDraw_numberOfIsolines(OdGiCommonDraw* p);

    /// <summary>
    /// Gives the draw object's geometry interface as a pointer distinct from the world and viewport
    /// geometry below.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiCommonDraw_rawGeometry")]
    internal static extern OdGiGeometry* OdGiCommonDraw_rawGeometry(OdGiCommonDraw* p);

    /// <summary>
    /// One-byte bool result, marshaled like the other U1 queries.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiCommonDraw_regenAbort")]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool OdGiCommonDraw_regenAbort(OdGiCommonDraw* p);

    [DllImport("TD_Native", EntryPoint = "OdGiCommonDraw_regenType")]
    internal static extern int OdGiCommonDraw_regenType(OdGiCommonDraw* p);

    /// <summary>
    /// Gives the traits pointer that every OdGiSubEntityTraits call above takes as p.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiCommonDraw_subEntityTraits")]
    internal static extern OdGiSubEntityTraits* OdGiCommonDraw_subEntityTraits(OdGiCommonDraw* p);

    /// <summary>
    /// The point is passed as three separate doubles next to the int deviation type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiCommonDraw_deviation")]
    internal static extern double OdGiCommonDraw_deviation(OdGiCommonDraw* p, int type, double x, double y, double z);

    /// <summary>
    /// World drawing and viewport drawing each return their own geometry type through separate
    /// entry points.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiWorldDraw_geometry")]
    internal static extern OdGiWorldGeometry* OdGiWorldDraw_geometry(OdGiWorldDraw* p);

    [DllImport("TD_Native", EntryPoint = "OdGiViewportDraw_isValidId")]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool OdGiViewportDraw_isValidId(OdGiViewportDraw* p, IntPtr viewportId);

    [DllImport("TD_Native", EntryPoint = "OdGiViewportDraw_geometry")]
    internal static extern OdGiViewportGeometry* OdGiViewportDraw_geometry(OdGiViewportDraw* p);

    [DllImport("TD_Native", EntryPoint = "OdGiViewportDraw_sequenceNumber")]
    internal static extern uint OdGiViewportDraw_sequenceNumber(OdGiViewportDraw* p);

    /// <summary>
    /// Gives the OdGiViewport pointer that the OdGiViewport calls below take as p.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiViewportDraw_viewport")]
    internal static extern OdGiViewport* OdGiViewportDraw_viewport(OdGiViewportDraw* p);

    [DllImport("TD_Native", EntryPoint = "OdGiViewport_acadWindowId")]
    internal static extern short OdGiViewport_acadWindowId(OdGiViewport* p);

    /// <summary>
    /// Results come back through four caller-owned pointers; the two clip flags are single bytes
    /// and the two distances are doubles.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiViewport_frontAndBackClipping")]
    internal static extern void OdGiViewport_frontAndBackClipping(OdGiViewport* p, byte* clipFront, byte* clipBack, double* front, double* back);

    [DllImport("TD_Native", EntryPoint = "OdGiViewport_isPerspective")]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool OdGiViewport_isPerspective(OdGiViewport* p);

    [DllImport("TD_Native", EntryPoint = "OdGiViewport_linetypeGenerationCriteria")]
    internal static extern double OdGiViewport_linetypeGenerationCriteria(OdGiViewport* p);

    [DllImport("TD_Native", EntryPoint = "OdGiViewport_linetypeScaleMultiplier")]
    internal static extern double OdGiViewport_linetypeScaleMultiplier(OdGiViewport* p);

    /// <summary>
    /// The viewport id comes back as an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "OdGiViewport_viewportId")]
    internal static extern int OdGiViewport_viewportId(OdGiViewport* p);
    #endregion
  }
}

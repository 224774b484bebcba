/*
 * Gives native type names a C# identity as empty internal structs and enums, so that unsafe code
 * in Module1 can hold typed pointers such as OdDbObject* without knowing any layout. An empty
 * struct is an unmanaged type, so T* is legal for each of them, and each struct is its own pointer
 * type even though none carries data. Nested Buffer and reallocator structs keep pointers to an
 * array type and to its parts apart in the same way. The enums either have no members or name a
 * few values, whose numbers follow from C# rules. No code runs here and no state is kept; the
 * whole contract is the type names, their nesting and the enum values.
 */
using System.Runtime.InteropServices;

// Native types that Module1 points at. Only what the code uses is declared: most are opaque
// (no size), a size is given only where the code needs one.

internal struct CDatabaseReactorImpl { }
/// <summary>
/// Each of these structs is unmanaged, so CUnMgdDatabaseEventImpl* and similar pointers compile. C#
/// still gives an empty struct a size of 1 byte, so sizeof, stackalloc and pointer arithmetic on
/// these types say nothing about the native object. Treat a pointer to one as a value to store and
/// pass on, and never index or dereference it.
/// </summary>
internal struct CUnMgdDatabaseEventImpl { }
internal struct CommonDrawImpl { }
internal struct CommonDrawRoot { }
internal struct CommonDrawWrapper { }
/// <summary>
/// DbObjectPtr and the other names ending in Ptr below have no field. Copying or discarding a value
/// of one runs no code and touches no reference count, so nothing in these declarations takes or
/// releases what the pointer reaches.
/// </summary>
internal struct DbObjectPtr { }
internal struct DbViewportPtr { }
internal struct DbViewportTableRecordPtr { }
internal struct EntityColorArray { }
internal struct EntityPtr { }
internal struct EnumeratorConverter { }
internal struct ExSystemServices { }
internal struct ExUndoController { }
internal struct ExUndoControllerIterator { }
internal struct ExUndoControllerRecord { }
/// <summary>
/// Buffer and reallocator are separate types from the outer struct. A FullSubentPathArray.Buffer*
/// and a FullSubentPathArray* cannot be assigned to each other without a cast. The same pattern
/// repeats for the other array types further down.
/// </summary>
internal struct FullSubentPathArray
{
    /// <summary>
    /// Pointer signatures reach this type as FullSubentPathArray.Buffer. Renaming or moving the
    /// outer struct changes that name wherever it is used.
    /// </summary>
    internal struct Buffer { }
    /// <summary>
    /// C# type names are case-sensitive, so the lower-case reallocator must be written exactly as
    /// declared; Reallocator would be a different, undeclared type.
    /// </summary>
    internal struct reallocator { }
}
internal struct GripAppDataArray { }
internal struct GripDataArray { }
internal struct GsMarkerArray { }
internal struct IAcadObject { }
internal struct IUnknown { }
internal struct LayerStateManagerReactorImpl { }
internal struct LayoutManagerReactorImpl { }
internal struct MgDrawableOverrule { }
internal struct MgOsnapOverrule { }
internal struct MgSubentityOverrule { }
internal struct MgTransformOverrule { }
/// <summary>
/// NurbSurfaceArray nests only a Buffer. Unlike FullSubentPathArray above,
/// NurbSurfaceArray.reallocator does not exist and will not compile.
/// </summary>
internal struct NurbSurfaceArray
{
    internal struct Buffer { }
}
internal struct ObjectPtr { }
internal struct ObjectPtrArray
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct OdAbstractViewPE { }
internal struct OdAnsiString { }
internal struct OdAuditInfo { }
internal struct OdBaseFileBuf { }
internal struct OdBaseObjectPtr { }
internal struct OdCellRange { }
internal struct OdCmEntityColor
{
    /// <summary>
    /// Because ColorMethod is nested, its full name is OdCmEntityColor.ColorMethod. It stays a
    /// distinct type from any other enum with the same short name.
    /// </summary>
    internal enum ColorMethod
    {
        /// <summary>
        /// kByColor is the first member and has no initializer, so its value is 0, the same as
        /// default(OdCmEntityColor.ColorMethod). A member inserted above it would move kByColor to
        /// 1.
        /// </summary>
        kByColor,
    }
}
internal struct OdCmTransparency
{
    /// <summary>
    /// An enum with no members still has int as its underlying type. Any int can be cast to it and
    /// kept unchanged, and default(OdCmTransparency.transparencyMethod) is 0 even though no name
    /// exists for that value.
    /// </summary>
    internal enum transparencyMethod
    {
    }
}
/// <summary>
/// OdCodePageId has no members, so values come only from casts. For example, (OdCodePageId)7 is
/// valid, and its ToString() prints 7 because no name matches.
/// </summary>
internal enum OdCodePageId
{
}
/// <summary>
/// The OdDb types from here through OdDbXrefGraphNode are unrelated structs, since C# structs
/// cannot inherit. An OdDbArc* therefore does not convert to OdDbEntity* or OdDbObject* without an
/// explicit pointer cast.
/// </summary>
internal struct OdDb2LineAngularDimension { }
internal struct OdDb2dVertex { }
internal struct OdDb3PointAngularDimension { }
internal struct OdDb3dPolylineVertex { }
internal struct OdDb3dSolid { }
internal struct OdDbAbstractViewportData { }
internal struct OdDbAlignedDimension { }
internal struct OdDbAnnotationScale { }
internal struct OdDbAnnotativeObjectPE { }
internal struct OdDbArc { }
internal struct OdDbArcDimension { }
internal struct OdDbAttribute { }
internal struct OdDbAttributeDefinition { }
internal struct OdDbAuditInfo { }
internal struct OdDbBaseFullSubentPath { }
internal struct OdDbBlockBegin { }
internal struct OdDbBlockEnd { }
internal struct OdDbBlockReference { }
internal struct OdDbBlockTableRecord { }
internal struct OdDbCircle { }
internal struct OdDbDataCell { }
internal struct OdDbDataColumn { }
internal struct OdDbDataLink { }
internal struct OdDbDataTable { }
internal struct OdDbDatabaseReactor { }
internal struct OdDbDate { }
internal struct OdDbDgnDefinition { }
internal struct OdDbDgnReference { }
internal struct OdDbDgnUnderlayItem { }
internal struct OdDbDiametricDimension { }
internal struct OdDbDictionary { }
internal struct OdDbDictionaryIterator { }
internal struct OdDbDimAssoc { }
internal struct OdDbDimData { }
internal struct OdDbDimStyleTable { }
internal struct OdDbDimStyleTableRecord { }
internal struct OdDbDimension { }
internal struct OdDbDwfDefinition { }
internal struct OdDbDwfReference { }
internal struct OdDbDwgFiler { }
internal struct OdDbDxfFiler { }
internal struct OdDbEllipse { }
internal struct OdDbEntity { }
internal struct OdDbEntityHyperlinkPE { }
internal struct OdDbFace { }
internal struct OdDbFcf { }
internal struct OdDbField { }
internal struct OdDbFiler
{
    /// <summary>
    /// FilerType is nested and has no members, so filer kinds can only be held as integers cast to
    /// OdDbFiler.FilerType.
    /// </summary>
    internal enum FilerType
    {
    }
}
internal struct OdDbFilteredBlockIterator { }
internal struct OdDbFormattedTableData { }
internal struct OdDbFullSubentPath { }
internal struct OdDbGeometryOverrule { }
internal struct OdDbGradientBackground { }
internal struct OdDbGraph { }
internal struct OdDbGripData { }
/// <summary>
/// These id types have no fields. == is not defined for them, so comparing two values with it does
/// not compile, and Equals has no data to compare.
/// </summary>
internal struct OdDbHardOwnershipId { }
internal struct OdDbHardPointerId { }
internal struct OdDbHyperlinkCollection { }
internal struct OdDbHyperlinkImpl { }
internal struct OdDbIdMappingIter { }
internal struct OdDbIdPair { }
internal struct OdDbImageBackground { }
internal struct OdDbLayerIndex { }
internal struct OdDbLayerTableRecord { }
internal struct OdDbLayout { }
internal struct OdDbLayoutManager { }
internal struct OdDbLayoutManagerReactor { }
internal struct OdDbLayoutPaperPE { }
internal struct OdDbLeader { }
internal struct OdDbLight { }
internal struct OdDbLinetypeTableRecord { }
internal struct OdDbLinkedTableData { }
internal struct OdDbLoftOptions { }
internal struct OdDbLongTransWorkSetIterator { }
internal struct OdDbLongTransaction { }
internal struct OdDbMInsertBlock { }
internal struct OdDbMLeader { }
internal struct OdDbMLeaderStyle { }
internal struct OdDbMTextFragment { }
internal struct OdDbMaterial { }
internal struct OdDbMline { }
internal struct OdDbMlineStyle { }
internal struct OdDbNurbSurface { }
internal struct OdDbObject { }
internal struct OdDbObjectContext { }
internal struct OdDbObjectContextCollectionIterator { }
internal struct OdDbObjectContextInterface { }
internal struct OdDbObjectIterator { }
internal struct OdDbObjectOverrule { }
internal struct OdDbObjectReactor { }
internal struct OdDbOrdinateDimension { }
internal struct OdDbOsnapOverrule { }
internal struct OdDbOsnapPointRef { }
internal struct OdDbPaperOrientationPE { }
internal struct OdDbPoint { }
internal struct OdDbPointRef { }
internal struct OdDbPolygonMeshVertex { }
internal struct OdDbPolyline { }
internal struct OdDbPropertiesOverrule { }
internal struct OdDbRadialDimension { }
internal struct OdDbRadialDimensionLarge { }
internal struct OdDbRasterImage { }
internal struct OdDbRasterImageDef { }
internal struct OdDbRasterVariables { }
internal struct OdDbRay { }
internal struct OdDbRegAppTableRecord { }
internal struct OdDbRegion { }
internal struct OdDbRenderEnvironment { }
internal struct OdDbRenderGlobal { }
internal struct OdDbRenderSettings { }
internal struct OdDbRevolveOptions { }
internal struct OdDbRotatedDimension { }
internal struct OdDbSection { }
internal struct OdDbSectionManager { }
internal struct OdDbSectionManagerIterator { }
internal struct OdDbSectionSettings { }
internal struct OdDbSequenceEnd { }
internal struct OdDbSkyBackground { }
internal struct OdDbSoftOwnershipId { }
internal struct OdDbSoftPointerId { }
internal struct OdDbSolidBackground { }
internal struct OdDbSortentsTable { }
internal struct OdDbSpatialFilter { }
internal struct OdDbSpatialIndex { }
internal struct OdDbSpline { }
internal struct OdDbStub { }
internal struct OdDbSubentId { }
internal struct OdDbSubentityOverrule { }
internal struct OdDbSun { }
internal struct OdDbSurface { }
internal struct OdDbSweepOptions { }
internal struct OdDbSweptSurface { }
internal struct OdDbSymbolTableIterator { }
internal struct OdDbSymbolTableRecord { }
internal struct OdDbText { }
internal struct OdDbTextStyleTable { }
internal struct OdDbTextStyleTableRecord { }
internal struct OdDbTransactionManager { }
internal struct OdDbTransactionManagerImpl { }
internal struct OdDbTransformOverrule { }
internal struct OdDbTypedId { }
internal struct OdDbUCSTableRecord { }
internal struct OdDbUnderlayFile { }
internal struct OdDbUnderlayItem { }
internal struct OdDbUndoController { }
internal struct OdDbUndoControllerRecord { }
internal struct OdDbViewTableRecord { }
internal struct OdDbViewport { }
internal struct OdDbViewportTableRecord { }
internal struct OdDbVisualStyle { }
internal struct OdDbWipeout { }
internal struct OdDbXline { }
internal struct OdDbXrecord { }
internal struct OdDbXrefFullSubentPath { }
internal struct OdDbXrefGraph { }
internal struct OdDbXrefGraphNode { }
internal struct OdEditorReactor { }
/// <summary>
/// OdError and OdError_InvalidIndex are structs, so they cannot derive from Exception. They cannot
/// be thrown or caught in C# and serve only as pointer targets.
/// </summary>
internal struct OdError { }
internal struct OdError_InvalidIndex { }
internal struct OdFdFieldEvaluator { }
internal struct OdFdFieldEvaluatorLoader { }
internal struct OdFdFieldResult { }
internal struct OdFieldValue { }
internal struct OdFileDependencyInfo { }
internal struct OdFlatMemStream { }
/// <summary>
/// The OdGe geometry types such as OdGeVector2d and OdGeMatrix3d have no fields. A C# value of one
/// holds no coordinates or entries; only pointers to them carry meaning.
/// </summary>
internal struct OdGeBoundBlock2d { }
internal struct OdGeCircArc2d { }
internal struct OdGeCircArc3d { }
internal struct OdGeCurve2d { }
internal struct OdGeCurve3d { }
internal struct OdGeCurveBoundary { }
internal struct OdGeEllipArc3d { }
internal struct OdGeEntity2d { }
internal struct OdGeEntity3d { }
internal struct OdGeExtents3d { }
internal struct OdGeExternalSurface { }
internal struct OdGeInterval { }
internal struct OdGeKnotVector { }
internal struct OdGeLine2d { }
internal struct OdGeLine3d { }
internal struct OdGeLineSeg2d { }
internal struct OdGeLineSeg3d { }
internal struct OdGeLinearEnt2d { }
internal struct OdGeLinearEnt3d { }
internal struct OdGeMatrix3d { }
internal struct OdGeNurbCurve2d { }
internal struct OdGePlanarEnt { }
internal struct OdGePlane { }
internal struct OdGePointEnt2d { }
internal struct OdGePointEnt3d { }
internal struct OdGePointOnCurve2d { }
internal struct OdGePointOnCurve3d { }
internal struct OdGePointOnSurface { }
internal struct OdGePosition3d { }
internal struct OdGeScale3d { }
internal struct OdGeSplineEnt2d { }
internal struct OdGeSurface { }
internal struct OdGeTol { }
internal struct OdGeVector2d { }
internal struct OdGiAbstractClipBoundary
{
    internal enum BoundaryType
    {
        /// <summary>
        /// kNormal is the first member without an initializer, so its value is 0, the same as
        /// default(OdGiAbstractClipBoundary.BoundaryType).
        /// </summary>
        kNormal,
    }
}
/// <summary>
/// OdGiArcType has no members, and neither do OdGiDeviationType, OdGiFillType, OdGiOrientationType
/// and OdGiRegenType below. Each is a distinct type, so a value of one cannot be assigned to
/// another without an explicit cast, even though all are int-based.
/// </summary>
internal enum OdGiArcType
{
}
internal struct OdGiClipBoundary { }
internal struct OdGiCommonDraw { }
internal struct OdGiContext { }
internal struct OdGiContextForDbDatabase { }
internal struct OdGiContextualColors { }
internal enum OdGiDeviationType
{
}
internal struct OdGiDisplayStyle { }
internal struct OdGiDistantLightTraits { }
internal struct OdGiDrawable
{
    internal enum DrawableType
    {
        /// <summary>
        /// kGeometry is implicitly 0, so default(OdGiDrawable.DrawableType) is kGeometry.
        /// </summary>
        kGeometry,
    }
    /// <summary>
    /// The enum has no [Flags] attribute, so ToString on a combined value prints a number rather
    /// than member names. Bitwise OR and AND still work on it.
    /// </summary>
    internal enum SetAttributesFlags
    {
        kDrawableNone = 0,
        /// <summary>
        /// kDrawableIsAnEntity takes the value after kDrawableNone, which is 1. A member added
        /// after it without an initializer would get 2.
        /// </summary>
        kDrawableIsAnEntity,
    }
}
internal struct OdGiDrawableDesc { }
internal struct OdGiDrawableOverrule { }
internal struct OdGiEdgeData { }
internal struct OdGiEdgeStyle
{
    internal enum LineType
    {
    }
}
internal struct OdGiFaceData { }
internal struct OdGiFaceStyle { }
internal enum OdGiFillType
{
}
internal struct OdGiGeometry { }
internal struct OdGiGradientBackgroundTraits { }
internal struct OdGiGroundPlaneBackgroundTraits { }
internal struct OdGiImageBGRA32 { }
internal struct OdGiImageBackgroundTraits { }
internal struct OdGiLightAttenuation
{
    internal enum AttenuationType
    {
        /// <summary>
        /// kNone is set to 0 explicitly, so default(OdGiLightAttenuation.AttenuationType) is kNone.
        /// A member added after it without an initializer would be 1.
        /// </summary>
        kNone = 0,
    }
}
internal struct OdGiLightTraits { }
internal struct OdGiMapper { }
internal struct OdGiMaterialTexture { }
internal struct OdGiMetafile { }
internal enum OdGiOrientationType
{
}
internal struct OdGiPathNode { }
internal struct OdGiPixelBGRA32 { }
internal struct OdGiPolyline
{
    internal enum SegType
    {
    }
}
internal struct OdGiPolylineImplForDbPolyline { }
internal struct OdGiRasterImage
{
    /// <summary>
    /// The nested type keeps its tag prefix and is reached as OdGiRasterImage.tagPixelFormatInfo.
    /// </summary>
    internal struct tagPixelFormatInfo { }
}
internal enum OdGiRegenType
{
}
internal struct OdGiSelfGdiDrawable { }
internal struct OdGiShadowParameters
{
    internal enum ShadowType
    {
        /// <summary>
        /// kShadowsRayTraced is implicitly 0, and so is kSphere below. They belong to different
        /// enum types, so they can only be compared after a cast.
        /// </summary>
        kShadowsRayTraced,
    }
}
internal struct OdGiShadowParameters2
{
    internal enum ExtendedLightShape
    {
        kSphere,
    }
}
internal struct OdGiStandardLightTraits { }
internal struct OdGiSubEntityTraits { }
internal struct OdGiTextStyle { }
internal struct OdGiTransientManager { }
internal struct OdGiVariant
{
    internal enum EnumType
    {
    }
}
internal struct OdGiVertexData { }
internal struct OdGiViewport { }
internal struct OdGiViewportDraw { }
internal struct OdGiViewportGeometry { }
internal struct OdGiViewportTraits { }
internal struct OdGiVisualStyle { }
internal struct OdGiWorldDraw { }
internal struct OdGiWorldGeometry { }
/// <summary>
/// The OdGs types are likewise pointer targets only. Writing new OdGsDevice() in C# yields a
/// one-byte value that has no link to any native device or view.
/// </summary>
internal struct OdGsCache { }
internal struct OdGsDCPoint { }
internal struct OdGsDCRect { }
internal struct OdGsDCRectDouble { }
internal struct OdGsDevice { }
internal struct OdGsLayoutHelper { }
internal struct OdGsModel { }
internal struct OdGsModule { }
internal struct OdGsReactor { }
internal struct OdGsSelectionReactor { }
internal struct OdGsView { }
internal struct OdGsViewImpl { }
internal struct OdMgContext { }
internal struct OdMgDevice { }
internal struct OdMgDrawableTraits { }
internal struct OdMgDwgFiler { }
internal struct OdMgDxfFiler { }
internal struct OdMgGiDrawable { }
internal struct OdMgGsReactor { }
internal struct OdMgLightTraits { }
internal struct OdMgObjectFactoryBase { }
internal struct OdMgObjectReactor { }
internal struct OdMgOpenCloseTransaction { }
internal struct OdMgSelectionReactor { }
internal struct OdMgViewportGeometry { }
internal struct OdMgWorldGeometry { }
internal struct OdPsPlotStyle { }
internal struct OdPsPlotStyleData { }
internal struct OdRdFileBuf { }
internal struct OdRectangle3d { }
/// <summary>
/// OdRefCounter has no field, so a C# value of it holds no count.
/// </summary>
internal struct OdRefCounter { }
internal struct OdResBuf { }
/// <summary>
/// Only three results have names, and their explicit values are given out of numeric order: eOk is
/// 0, eNotImplemented is 3 and eInvalidInput is 5. Because the type is int-based, any other status
/// still fits; for example, (OdResult)4 is a valid value with no name, and result == OdResult.eOk
/// is false for it.
/// </summary>
internal enum OdResult
{
    eOk = 0,
    eInvalidInput = 5,
    /// <summary>
    /// A member added after this line without an initializer would get 4, one more than
    /// eNotImplemented, not 6. New members need an explicit value to avoid that.
    /// </summary>
    eNotImplemented = 3,
}
internal struct OdRxDLinkerReactor { }
internal struct OdRxDictionaryIterator { }
internal struct OdRxEvent { }
internal struct OdRxEventReactor { }
internal struct OdRxIterator { }
internal struct OdRxModule { }
internal enum OdRxObjMod
{
}
internal struct OdRxObjectPtr { }
internal struct OdRxOverrule { }
internal struct OdRxVariant { }
internal struct OdStringData { }
internal struct OdStringDataA { }
internal struct OdTimeStamp { }
internal struct OdTransaction { }
internal struct OdTransactionImpl { }
internal struct OdTtfDescriptor { }
internal struct OdUnderlayLayer { }
internal struct OdValue { }
internal struct OdVariant { }
internal struct OdWrFileBuf { }
internal struct OpenCloseTransactionPtr { }
internal struct OverruleHandle { }
internal struct RefCountedTransaction { }
internal struct RefCountedTransactionManager { }
/// <summary>
/// Unlike ObjectPtrArray above, RxObjectPtrArray has no nested Buffer or reallocator, so only
/// pointers to the array itself can be typed.
/// </summary>
internal struct RxObjectPtrArray { }
internal struct SharedArray { }
internal struct Solid3dPtr { }
internal struct SolidBackgroundPtr { }
internal struct SplinePtr { }
internal struct SubEntityTraitsImpl { }
internal struct SubEntityTraitsPtr { }
internal struct SubEntityTraitsRoot { }
internal struct SubentIdArray
{
    internal struct Buffer { }
}
internal struct SubentIdPtrArray { }
internal struct SubentIdPtrVector
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct SubentityOverruleImpl { }
internal struct SubentityOverrulePtr { }
internal struct SunPtr { }
internal struct SurfacePtr { }
internal struct SymbolTableIteratorPtr { }
internal struct TablePtr { }
internal struct TableStylePtr { }
internal struct TextStyleRecordPtr { }
internal struct ToOdCellRange { }
internal struct TransactionBase { }
internal struct TransactionManagerImplPtr { }
internal struct TransformOverruleBase { }
internal struct TransientManagerPtr { }
/// <summary>
/// UInt32Array is empty as well. It cannot be indexed or read as a uint[] in C#; only its Buffer
/// and the outer type serve as pointer types.
/// </summary>
internal struct UInt32Array
{
    internal struct Buffer { }
}
internal struct UnmgdAuditInfo { }
internal struct VariantArrayIterator { }
internal struct ViewProps { }
internal struct ViewRefs
{
    /// <summary>
    /// The nested name const_iterator compiles because const is reserved only as a whole word. It
    /// is written ViewRefs.const_iterator.
    /// </summary>
    internal struct const_iterator { }
}
internal struct ViewportDrawPtr { }
internal struct ViewportImpl { }
internal struct ViewportPtr { }
internal struct ViewportRoot { }
/// <summary>
/// _SYSTEMTIME has no fields, so a value of it holds no time parts. It is used only as a pointer
/// target, like the rest.
/// </summary>
internal struct _SYSTEMTIME { }
/// <summary>
/// The short-named structs from here on are declared the same way. Several of them nest Buffer and
/// reallocator types, and none carries a layout.
/// </summary>
internal struct ait
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct aiu
{
    internal struct Buffer { }
}
internal struct aiy
{
    internal struct Buffer { }
}
internal struct aiz
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct aja
{
    internal struct Buffer { }
}
internal struct alf { }
internal struct als
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct aog { }
internal struct aoh { }
internal struct aoi { }
internal struct apo { }
internal struct app { }
internal struct apq { }
internal struct apy { }
internal struct apz { }
internal struct aqa { }
internal struct aqb { }
internal struct aqj { }
internal struct aqk { }
internal struct aql { }
internal struct atn { }
internal struct ato { }
internal struct atp { }
internal struct aty
{
    internal struct Buffer { }
}
internal struct axg { }
/// <summary>
/// GeometryRoot and the other Root types further down, such as DatabaseEventImplRoot and
/// EventExtenderRoot, are declared with no field. Their place among the short names has no effect,
/// because declaration order in a file does not change these types.
/// </summary>
internal struct GeometryRoot { }
internal struct ayw
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct ayx
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct ayy
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct ayz
{
    internal struct Buffer { }
}
internal struct aza
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct azb
{
    internal struct Buffer { }
}
internal struct azc
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct aze { }
internal struct azf { }
internal struct azg { }
internal struct azh { }
internal struct azi { }
internal struct azj
{
    internal struct Buffer { }
}
internal struct bay { }
internal struct baz { }
internal struct bba { }
internal struct bbk { }
internal struct bbl { }
internal struct bbm { }
internal struct bbu
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct bdu
{
    internal struct Buffer { }
}
internal struct bdv { }
internal struct bee { }
internal struct bgk
{
    internal struct Buffer { }
}
internal struct bha
{
    internal struct Buffer { }
}
internal struct bhj
{
    internal struct Buffer { }
}
internal struct cdq { }
internal struct cef
{
    internal struct Buffer { }
}
internal struct ceg { }
internal struct cfl
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct cic { }
internal struct DatabaseEventImplRoot { }
internal struct cih { }
internal struct cii { }
internal struct cij { }
internal struct cik { }
internal struct cna { }
internal struct cuc { }
internal struct cuh
{
    internal struct Buffer { }
}
internal struct cvi { }
internal struct cvj { }
internal struct EventExtenderRoot { }
internal struct cvs
{
    internal struct Buffer { }
}
internal struct cvt
{
    internal struct Buffer { }
}
internal struct cyn
{
    internal struct Buffer { }
}
internal struct DwgFilerRoot { }
internal struct cyy { }
internal struct cyz { }
internal struct DxfFilerRoot { }
internal struct czi { }
internal struct czj { }
internal struct czs
{
    internal struct Buffer { }
}
internal struct dcw
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct dcx { }
internal struct dcy { }
internal struct dcz { }
internal struct dda { }
internal struct ddb { }
internal struct ddc { }
internal struct dfq { }
internal struct dfr { }
internal struct dfs { }
internal struct dft { }
/// <summary>
/// The five layer-state types, from LayerStateHandlerRoot to LayerStateReactorPtr, are separate
/// pointer types. A RefCountedLayerStateReactor* and a LayerStateReactorPtr* do not convert to each
/// other, and neither struct keeps a count of its own.
/// </summary>
internal struct LayerStateHandlerRoot { }
internal struct LayerStateRenameHandlerRoot { }
internal struct LayerStateDeletedHandlerRoot { }
internal struct RefCountedLayerStateReactor { }
internal struct LayerStateReactorPtr { }
internal struct doo { }
internal struct dop { }
internal struct doq { }
/// <summary>
/// LayoutManagerRoot, RefCountedLayoutManagerReactor and LayoutManagerReactorPtr are likewise
/// unrelated structs, each needing its own pointer type in a signature.
/// </summary>
internal struct LayoutManagerRoot { }
internal struct RefCountedLayoutManagerReactor { }
internal struct LayoutManagerReactorPtr { }
internal struct dyc { }
/// <summary>
/// ObjectOverruleRoot, PropertiesOverruleRoot, OsnapOverruleRoot and TransformOverruleRoot are
/// plain structs. Structs cannot inherit, so none of them converts to OdRxOverrule* or
/// OdDbObjectOverrule* without an explicit cast.
/// </summary>
internal struct ObjectOverruleRoot { }
internal struct dye { }
internal struct dyf { }
internal struct dyg { }
internal struct PropertiesOverruleRoot { }
internal struct dyi { }
internal struct dyj { }
internal struct dzf { }
internal struct dzj { }
internal struct eaq { }
internal struct OsnapOverruleRoot { }
internal struct eas { }
internal struct eat { }
internal struct eck
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct eft { }
internal struct ej { }
internal struct ek { }
internal struct ekq { }
internal struct el { }
internal struct elm { }
internal struct eln
{
    internal struct Buffer { }
}
internal struct elo
{
    internal struct Buffer { }
}
internal struct em { }
internal struct etc { }
internal struct TransformOverruleRoot { }
internal struct ete { }
internal struct etf { }
internal struct ev { }
internal struct ew { }
internal struct ex { }
internal struct eyk { }
internal struct eyl { }
internal struct PointRefRoot { }
internal struct eyv { }
internal struct eyw { }
internal struct eze
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct fa { }
internal struct fac { }
internal struct fb { }
internal struct fba { }
internal struct fbp { }
internal struct DeviceRoot { }
internal struct fcv { }
internal struct fcw { }
internal struct GsModuleRoot { }
internal struct fdf { }
internal struct fdg { }
internal struct fdo
{
    internal struct Buffer { }
}
internal struct feq
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct ffc
{
    internal struct Buffer { }
}
internal struct EnumeratorRoot { }
internal struct ffe { }
internal struct fff { }
internal struct SelectionReactorRoot { }
internal struct flj { }
internal struct flk { }
internal struct fln { }
internal struct fme { }
internal struct fmf { }
internal struct fmg { }
internal struct fmh { }
internal struct ka { }
internal struct kb { }
internal struct kc { }
internal struct kd { }
internal struct ke
{
    internal struct Buffer { }
    internal struct reallocator { }
}
internal struct kf
{
    internal struct Buffer { }
}
internal struct lb { }
internal struct lc { }
internal struct ld { }
internal struct le { }
internal struct lf { }
internal struct lg { }
internal struct mi
{
    internal struct Buffer { }
}
internal struct mj { }
internal struct mo { }
internal struct mq { }
internal struct mr { }
internal struct mu { }
internal struct mv { }
internal struct mw
{
    internal struct Buffer { }
}
internal struct my { }
internal struct ni { }
internal struct nk
{
    internal struct Buffer { }
}
internal struct ob { }
internal struct oc { }
internal struct od { }
internal struct LayoutPtr { }
internal struct oq { }
internal struct os { }
internal struct ou { }
internal struct ow { }
internal struct pd { }
internal struct pe { }
internal struct pl { }
internal struct pm { }
internal struct qf
{
    internal struct Buffer { }
}
internal struct qg { }
internal struct qh { }
internal struct qi { }
internal struct qj { }
internal struct qk { }
internal struct ql { }
internal struct qm { }
internal struct qo { }
internal struct qq { }
internal struct qt { }
internal struct qu { }
internal struct qw { }
internal struct qx { }
internal struct qy { }
internal struct qz { }
internal struct rb { }
internal struct rf { }
internal struct rg { }
internal struct ri { }
internal struct rr { }
internal struct rs { }
internal struct rv { }
internal struct rx { }
internal struct rz { }
internal struct sd { }
internal struct se { }
internal struct sf { }
internal struct sh { }
internal struct si { }
internal struct sj { }
internal struct sk { }
internal struct sl { }
internal struct sm { }
internal struct sn { }
internal struct so { }
internal struct sr { }
internal struct ss { }
internal struct su { }
internal struct sv { }
internal struct sw { }
internal struct sx { }
internal struct td { }
internal struct te { }
internal struct tj { }
internal struct tn { }
internal struct tt { }
internal struct tv { }
internal struct tw { }
internal struct tx { }
internal struct ty { }
internal struct ud { }
internal struct ug { }
internal struct um { }
internal struct uo { }
internal struct ur { }
internal struct us { }
internal struct ut { }
internal struct uw { }
internal struct ux { }
internal struct uy { }
internal struct vb { }
internal struct vc { }
internal struct vf { }
internal struct vi { }
internal struct vk { }
internal struct vq { }
internal struct vu { }
internal struct vv { }
internal struct vw { }
internal struct vx { }
internal struct vy { }
internal struct vz { }
internal struct wa { }
internal struct wc { }
internal struct we { }
internal struct wf { }
internal struct wg { }
internal struct wi { }
internal struct wk { }
internal struct wl { }
internal struct wn { }
internal struct wo { }
internal struct wp { }
internal struct wq { }
internal struct wv { }
internal struct ww { }
internal struct wx { }
internal struct wz { }
internal struct xa { }
internal struct xb { }
internal struct xc { }
internal struct xg { }
internal struct xj { }
internal struct xk { }
internal struct xl { }
internal struct xn { }
internal struct yk { }
internal struct ym { }
internal struct yn { }
internal struct yo { }
internal struct yr { }
/// <summary>
/// LayoutManagerPtr is a different type from LayoutManagerReactorPtr and from LayoutPtr above, even
/// though all three are empty, so pointers to them are not interchangeable.
/// </summary>
internal struct LayoutManagerPtr { }
internal struct yw { }
internal struct za { }
internal struct zh { }
internal struct zi { }

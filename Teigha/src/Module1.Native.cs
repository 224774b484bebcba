/*
 * Binds exports of the TD_Native library as static extern methods that pass raw pointers,
 * integers, doubles and enums straight through, so no argument is copied into a managed form and
 * no returned pointer is freed or wrapped. The CLR loads TD_Native on the first call to any of
 * these methods and resolves each entry point on its own first call, so a missing library or
 * export surfaces then as DllNotFoundException or EntryPointNotFoundException, not at startup.
 * Many exports are bound several times under one EntryPoint with different pointer types. Every
 * such overload hands over the same machine-sized address, so the native function gets an
 * identical call whichever overload is used. Pointers into the managed heap are not pinned by the
 * marshaller, so a caller passing one must keep it fixed until the call returns.
 */
using System.Runtime.InteropServices;

// Native functions of the drawing SDK that Module1 calls, typed from their call sites.
internal partial class Module1
{
    /// <summary>
    /// Takes the array by address plus an unsigned 32-bit index, so an int of -1 cast unchecked on
    /// the way in arrives as 4294967295. The three overloads after it bind the same export for
    /// other array types.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssertIndex", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssertIndex(global::FullSubentPathArray* a0, uint a1);

    /// <summary>
    /// EntityColorArray form of the same export; only the pointer's static type differs, so the
    /// native side receives the same address-and-index pair as from the other overloads.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssertIndex", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssertIndex(global::EntityColorArray* a0, uint a1);

    /// <summary>
    /// Bound for the type mo with the same address-plus-uint shape as the other AssertIndex
    /// overloads.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssertIndex", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssertIndex(global::mo* a0, uint a1);

    /// <summary>
    /// SubentIdArray form of AssertIndex; because the index is a uint, 0 is the lowest value it can
    /// carry and no negative index can be expressed.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssertIndex", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssertIndex(global::SubentIdArray* a0, uint a1);

    /// <summary>
    /// The destination EntityPtr goes by address, so the native call can work on the caller's own
    /// slot rather than a copy. The entity goes as a bare pointer, and the marshaller performs no
    /// null check on either argument.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssignEntity", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssignEntity(global::EntityPtr* a0, global::OdDbEntity* a1);

    /// <summary>
    /// ObjectPtr counterpart of AssignEntity: slot by address, source OdDbObject as a raw pointer.
    /// It returns nothing, so the only result a caller can observe is the slot's contents
    /// afterwards.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssignObject", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssignObject(global::ObjectPtr* a0, global::OdDbObject* a1);

    /// <summary>
    /// First of eight AssignQueried overloads bound to one export. Each takes a different
    /// smart-pointer slot type, but the source is always a plain OdRxObject pointer, so any
    /// narrowing to the slot's type can only happen natively.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssignQueried", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssignQueried(global::SolidBackgroundPtr* a0, global::OdRxObject* a1);

    /// <summary>
    /// SplinePtr slot; the OdRxObject source crosses untouched, with no type check between the two
    /// pointers during marshalling.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssignQueried", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssignQueried(global::SplinePtr* a0, global::OdRxObject* a1);

    /// <summary>
    /// SunPtr slot form; the call shape stays two addresses in and nothing out.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssignQueried", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssignQueried(global::SunPtr* a0, global::OdRxObject* a1);

    /// <summary>
    /// SurfacePtr slot form of the same export, with the source pointer typed only as OdRxObject.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssignQueried", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssignQueried(global::SurfacePtr* a0, global::OdRxObject* a1);

    /// <summary>
    /// TablePtr slot form; the slot is reached through its address, not returned.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssignQueried", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssignQueried(global::TablePtr* a0, global::OdRxObject* a1);

    /// <summary>
    /// TableStylePtr slot form of AssignQueried.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssignQueried", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssignQueried(global::TableStylePtr* a0, global::OdRxObject* a1);

    /// <summary>
    /// TextStyleRecordPtr slot form of AssignQueried.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssignQueried", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssignQueried(global::TextStyleRecordPtr* a0, global::OdRxObject* a1);

    /// <summary>
    /// OpenCloseTransactionPtr slot form, the last overload of this export; it sits beside the
    /// QueryXImpl overloads, whose OdRxObject result matches the source type taken here.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AssignQueried", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void AssignQueried(global::OpenCloseTransactionPtr* a0, global::OdRxObject* a1);

    /// <summary>
    /// Takes only the array's address and returns nothing, so the array is both the sole input and
    /// the sole output. The SubentIdArray overload below binds the same export.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "CopyIfShared", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void CopyIfShared(global::EntityColorArray* a0);

    /// <summary>
    /// SubentIdArray form of CopyIfShared, passing the array by address only.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "CopyIfShared", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void CopyIfShared(global::SubentIdArray* a0);

    /// <summary>
    /// Takes a smart-pointer slot by address; the Solid3dPtr overload below shares the export, so
    /// both slot types reach one native function carrying nothing but the address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "Destroy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void Destroy(global::ObjectPtr* a0);

    /// <summary>
    /// Solid3dPtr overload of Destroy, bound to the same native symbol as the ObjectPtr form.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "Destroy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void Destroy(global::Solid3dPtr* a0);

    /// <summary>
    /// OdCmColor has its own export rather than another Destroy overload, so this type never goes
    /// through the generic Destroy entry point.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "DestroyCmColor", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void DestroyCmColor(global::OdCmColor* a0);

    /// <summary>
    /// Bound for the type apy, taking only its address; pam further down takes the same pointer
    /// type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "DestroyOverruleBase", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void DestroyOverruleBase(global::apy* a0);

    /// <summary>
    /// OdRxOverrule has its own export here, separate from DestroyOverruleBase; aegv below also
    /// takes an OdRxOverrule pointer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "DestroyRxOverrule", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void DestroyRxOverrule(global::OdRxOverrule* a0);

    /// <summary>
    /// Takes only the OdDbSweepOptions address and returns nothing.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "DestroySweepOptions", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void DestroySweepOptions(global::OdDbSweepOptions* a0);

    /// <summary>
    /// Returns a pointer to 16-bit units that the marshaller neither copies nor frees. Turning it
    /// into a managed string is left to the caller, for example new string((char*)p), a constructor
    /// that reads up to the first zero unit.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "GetCStr", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern ushort* GetCStr(global::OdString* a0);

    /// <summary>
    /// Reads through the OdRefCounter address and returns a signed 32-bit int; abqp further down
    /// has the same parameter and return types.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "GetRefCount", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern int GetRefCount(global::OdRefCounter* a0);

    /// <summary>
    /// Returns nothing, so a caller that needs the count afterwards reads it with GetRefCount.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "IncrementRefCount", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void IncrementRefCount(global::OdRefCounter* a0);

    /// <summary>
    /// First of three overloads of one export, each taking a different receiver type plus an
    /// OdRxClass pointer and returning an OdRxObject pointer. A null result comes back as a null
    /// pointer; the marshaller raises no exception for it.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "QueryXImpl", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdRxObject* QueryXImpl(global::OdTransaction* a0, global::OdRxClass* a1);

    /// <summary>
    /// OdMgOpenCloseTransaction receiver form of QueryXImpl; the class argument and the result type
    /// are the same as in the other two overloads.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "QueryXImpl", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdRxObject* QueryXImpl(global::OdMgOpenCloseTransaction* a0, global::OdRxClass* a1);

    /// <summary>
    /// OdDbTransactionManager receiver form; the returned pointer is raw, so no reference counting
    /// takes place during marshalling.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "QueryXImpl", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdRxObject* QueryXImpl(global::OdDbTransactionManager* a0, global::OdRxClass* a1);

    /// <summary>
    /// Takes the nested Buffer type of FullSubentPathArray rather than the array itself, so the
    /// caller passes the buffer's address. Three more overloads of this export follow for other
    /// array types.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ReleaseBuffer", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ReleaseBuffer(global::FullSubentPathArray.Buffer* a0);

    /// <summary>
    /// SubentIdPtrVector.Buffer form of ReleaseBuffer, again a bare address with no size.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ReleaseBuffer", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ReleaseBuffer(global::SubentIdPtrVector.Buffer* a0);

    /// <summary>
    /// SubentIdArray.Buffer form; no length travels with the pointer, so the native side works from
    /// the buffer alone.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ReleaseBuffer", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ReleaseBuffer(global::SubentIdArray.Buffer* a0);

    /// <summary>
    /// ObjectPtrArray.Buffer form, the last overload of ReleaseBuffer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ReleaseBuffer", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ReleaseBuffer(global::ObjectPtrArray.Buffer* a0);

    /// <summary>
    /// Takes one OdRxObject address and returns nothing; abqt further down has exactly the same
    /// signature under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ReleaseRxObject", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ReleaseRxObject(global::OdRxObject* a0);

    /// <summary>
    /// Every SubentityOverrule_ binding takes the overrule first and the entity second, then its
    /// own arguments. Except SubentGripStatus, each reports its status as an OdResult, an enum
    /// marshalled as its underlying integer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "SubentityOverrule_DeleteSubentPaths", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult SubentityOverrule_DeleteSubentPaths(global::OdDbSubentityOverrule* a0, global::OdDbEntity* a1, global::FullSubentPathArray* a2);

    /// <summary>
    /// The matrix goes by address, so the caller supplies storage for a whole OdGeMatrix3d and the
    /// native side can write into it.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "SubentityOverrule_GetCompoundObjectTransform", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult SubentityOverrule_GetCompoundObjectTransform(global::OdDbSubentityOverrule* a0, global::OdDbEntity* a1, global::OdGeMatrix3d* a2);

    /// <summary>
    /// Eight arguments pass by position under Cdecl. The double, int, OdGeVector3d pointer and uint
    /// after the grip array must stay in exactly this order, because the marshaller matches
    /// arguments by position, not by name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "SubentityOverrule_GetGripPointsAtSubentPath", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult SubentityOverrule_GetGripPointsAtSubentPath(global::OdDbSubentityOverrule* a0, global::OdDbEntity* a1, global::OdDbFullSubentPath* a2, global::GripDataArray* a3, double a4, int a5, global::OdGeVector3d* a6, uint a7);

    /// <summary>
    /// The path and the marker array both go by address after the overrule and entity.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "SubentityOverrule_GetGsMarkersAtSubentPath", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult SubentityOverrule_GetGsMarkersAtSubentPath(global::OdDbSubentityOverrule* a0, global::OdDbEntity* a1, global::OdDbFullSubentPath* a2, global::GsMarkerArray* a3);

    /// <summary>
    /// The last argument is an untyped pointer, so nothing checks the size of the memory behind it.
    /// The caller must supply storage large enough for whatever the native side writes there.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "SubentityOverrule_GetSubentClassId", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult SubentityOverrule_GetSubentClassId(global::OdDbSubentityOverrule* a0, global::OdDbEntity* a1, global::OdDbFullSubentPath* a2, void* a3);

    /// <summary>
    /// The extents structure goes by address, following the same overrule, entity, path order as
    /// the grip and marker bindings.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "SubentityOverrule_GetSubentPathGeomExtents", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult SubentityOverrule_GetSubentPathGeomExtents(global::OdDbSubentityOverrule* a0, global::OdDbEntity* a1, global::OdDbFullSubentPath* a2, global::OdGeExtents3d* a3);

    /// <summary>
    /// The subentity type is an enum passed by value as its underlying integer, followed by an int.
    /// The point and matrix follow by address, ahead of the output path array and the mo pointer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "SubentityOverrule_GetSubentPathsAtGsMarker", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult SubentityOverrule_GetSubentPathsAtGsMarker(global::OdDbSubentityOverrule* a0, global::OdDbEntity* a1, global::OdDb.SubentType a2, int a3, global::OdGePoint3d* a4, global::OdGeMatrix3d* a5, global::FullSubentPathArray* a6, global::mo* a7);

    /// <summary>
    /// Takes the path array, the grip app data array, an offset vector by address and a uint, in
    /// that order after overrule and entity.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "SubentityOverrule_MoveGripPointsAtSubentPaths", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult SubentityOverrule_MoveGripPointsAtSubentPaths(global::OdDbSubentityOverrule* a0, global::OdDbEntity* a1, global::FullSubentPathArray* a2, global::GripAppDataArray* a3, global::OdGeVector3d* a4, uint a5);

    /// <summary>
    /// The only SubentityOverrule_ binding with no return value. The grip status enum goes by value
    /// between the entity and the path pointer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "SubentityOverrule_SubentGripStatus", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void SubentityOverrule_SubentGripStatus(global::OdDbSubentityOverrule* a0, global::OdDbEntity* a1, global::OdDb.GripStat a2, global::OdDbFullSubentPath* a3);

    /// <summary>
    /// Paths and matrix both go by address; the matrix is read from caller storage, so it must be
    /// fully set before the call.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "SubentityOverrule_TransformSubentPathsBy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult SubentityOverrule_TransformSubentPathsBy(global::OdDbSubentityOverrule* a0, global::OdDbEntity* a1, global::FullSubentPathArray* a2, global::OdGeMatrix3d* a3);

    /// <summary>
    /// With UnmanagedType.U1 the result is read as one byte, zero meaning false and any other value
    /// true. Without the attribute a bool return would be read as a four-byte BOOL.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "TransformOverrule_CloneMeForDragging", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool TransformOverrule_CloneMeForDragging(global::OdDbTransformOverrule* a0, global::OdDbEntity* a1);

    /// <summary>
    /// Results go into the RxObjectPtrArray the caller passes by address, and the OdResult return
    /// carries the status separately.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "TransformOverrule_Explode", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult TransformOverrule_Explode(global::OdDbTransformOverrule* a0, global::OdDbEntity* a1, global::RxObjectPtrArray* a2);

    /// <summary>
    /// The copy comes back through the EntityPtr slot passed last, while the OdResult return
    /// carries the status, so a caller has two outputs to read.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "TransformOverrule_GetTransformedCopy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult TransformOverrule_GetTransformedCopy(global::OdDbTransformOverrule* a0, global::OdDbEntity* a1, global::OdGeMatrix3d* a2, global::EntityPtr* a3);

    /// <summary>
    /// Another one-byte bool return, read exactly as for CloneMeForDragging.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "TransformOverrule_HideMeForDragging", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool TransformOverrule_HideMeForDragging(global::OdDbTransformOverrule* a0, global::OdDbEntity* a1);

    /// <summary>
    /// Matrix by address after the overrule and entity; the status comes back as an OdResult.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "TransformOverrule_TransformBy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult TransformOverrule_TransformBy(global::OdDbTransformOverrule* a0, global::OdDbEntity* a1, global::OdGeMatrix3d* a2);

    /// <summary>
    /// No arguments and no pointers, so the method needs no unsafe context. Whatever state it uses
    /// lives on the native side, and its result is a one-byte bool.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "_AcquireLock", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool _AcquireLock();

    /// <summary>
    /// Takes and returns nothing; like _AcquireLock it is declared without unsafe because no
    /// pointer crosses the boundary.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "_ReleaseLock", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void _ReleaseLock();

    /// <summary>
    /// Both arguments are untyped pointers, so neither their sizes nor their types are checked;
    /// each must point at storage the native side can use.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "__ExceptionPtrCopy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void __ExceptionPtrCopy(void* a0, void* a1);

    /// <summary>
    /// Takes only a pointer to the nested Buffer of fdo and returns nothing.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aaal", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aaal(global::fdo.Buffer* a0);

    /// <summary>
    /// A ViewProps address and an int; the int crosses as a 32-bit value.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aaao", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aaao(global::ViewProps* a0, int a1);

    /// <summary>
    /// Takes a feq address alone; aacg below takes the same type plus a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aacf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aacf(global::feq* a0);

    /// <summary>
    /// The feq address is followed by an unsigned 32-bit count or index.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aacg", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aacg(global::feq* a0, uint a1);

    /// <summary>
    /// One int in, nothing out, and no pointer, so no unsafe context.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aadd", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void aadd(int a0);

    /// <summary>
    /// An alf address and an OdRxObject address. This two-pointer shape, some type followed by
    /// OdRxObject, recurs in many bindings below.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aafd", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aafd(global::alf* a0, global::OdRxObject* a1);

    /// <summary>
    /// Takes a uint and an int and returns a raw byte pointer. mos, oju, qwt and vcx below share
    /// this exact signature under other export names.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aafp", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern byte* aafp(uint a0, int a1);

    /// <summary>
    /// Two OdTtfDescriptor addresses of the same type, passed in this order.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aard", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aard(global::OdTtfDescriptor* a0, global::OdTtfDescriptor* a1);

    /// <summary>
    /// Returns a ushort, one 16-bit unit, for an OdString address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aawn", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern ushort aawn(global::OdString* a0, int a1);

    /// <summary>
    /// An ek address followed by an OdRxObject address, with nothing returned.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aaxp", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aaxp(global::ek* a0, global::OdRxObject* a1);

    /// <summary>
    /// Takes one ExUndoController address and returns nothing.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aayk", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aayk(global::ExUndoController* a0);

    /// <summary>
    /// An ev address followed by an OdRxObject address, in the same shape as aaxp.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aazy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aazy(global::ev* a0, global::OdRxObject* a1);

    /// <summary>
    /// Three pointers in and a pointer of the second argument's type out, all nested types of std.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "abbx", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::std.dky* abbx(global::std.dkx* a0, global::std.dky* a1, global::std.dky* a2);

    /// <summary>
    /// Two OdError addresses of the same type in this order; abrt below takes a single OdError.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "abpi", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void abpi(global::OdError* a0, global::OdError* a1);

    /// <summary>
    /// Takes one OdValue address and returns nothing.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "abpk", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void abpk(global::OdValue* a0);

    /// <summary>
    /// A single OdString address; abpq next has the identical signature under another export.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "abpp", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void abpp(global::OdString* a0);

    /// <summary>
    /// Same parameter list as abpp, bound to a different symbol.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "abpq", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void abpq(global::OdString* a0);

    /// <summary>
    /// Three 16-bit signed values after the OdTimeStamp address. An int of 40000 cast unchecked to
    /// short arrives as -25536, so callers must keep each value within -32768 to 32767.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "abpw", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void abpw(global::OdTimeStamp* a0, short a1, short a2, short a3);

    /// <summary>
    /// Four shorts after the OdTimeStamp address, under the same 16-bit range limit as abpw.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "abpx", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void abpx(global::OdTimeStamp* a0, short a1, short a2, short a3, short a4);

    /// <summary>
    /// Returns an int read from the OdTimeStamp at the given address; abqd has the same shape.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "abqc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern int abqc(global::OdTimeStamp* a0);

    /// <summary>
    /// Same signature as abqc under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "abqd", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern int abqd(global::OdTimeStamp* a0);

    /// <summary>
    /// Takes a std.exception address and returns nothing.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "abqk", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void abqk(global::std.exception* a0);

    /// <summary>
    /// Same parameter and return types as GetRefCount, bound to a different export.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "abqp", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern int abqp(global::OdRefCounter* a0);

    /// <summary>
    /// One OdRxObject address and nothing back, the same shape as ReleaseRxObject.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "abqt", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void abqt(global::OdRxObject* a0);

    /// <summary>
    /// A single OdError address with no result.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "abrt", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void abrt(global::OdError* a0);

    /// <summary>
    /// Takes a std._Container_base0 address alone.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "absc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void absc(global::std._Container_base0* a0);

    /// <summary>
    /// One int in and a one-byte bool out; acrg below has the identical signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "acqy", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool acqy(int a0);

    /// <summary>
    /// Returns a double for an int argument; acra and acrb have this same shape.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "acqz", CallingConvention = CallingConvention.Cdecl)]
    internal static extern double acqz(int a0);

    /// <summary>
    /// int in, double out, matching acqz.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "acra", CallingConvention = CallingConvention.Cdecl)]
    internal static extern double acra(int a0);

    /// <summary>
    /// int in, double out, the third binding with this signature in a row.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "acrb", CallingConvention = CallingConvention.Cdecl)]
    internal static extern double acrb(int a0);

    /// <summary>
    /// An int and an OdGeVector3d address; with no return value, any result can only come back
    /// through the vector.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "acrc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void acrc(int a0, global::OdGeVector3d* a1);

    /// <summary>
    /// Returns an unsigned 32-bit value for an int argument.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "acrd", CallingConvention = CallingConvention.Cdecl)]
    internal static extern uint acrd(int a0);

    /// <summary>
    /// int in, one-byte bool out, the same shape as acqy.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "acrg", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool acrg(int a0);

    /// <summary>
    /// Takes one OdGeMatrix3d address and returns nothing.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "acuo", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void acuo(global::OdGeMatrix3d* a0);

    /// <summary>
    /// No arguments; returns an OdRxClass pointer of the kind QueryXImpl and oxi accept.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "adwc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdRxClass* adwc();

    /// <summary>
    /// Takes an OdDbLoftOptions address alone.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aedu", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aedu(global::OdDbLoftOptions* a0);

    /// <summary>
    /// Takes one OdGeEntity3d address and returns nothing.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aegb", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aegb(global::OdGeEntity3d* a0);

    /// <summary>
    /// Another parameterless binding returning an OdRxClass pointer, like adwc.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aegu", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdRxClass* aegu();

    /// <summary>
    /// Takes one OdRxOverrule address, the same type as DestroyRxOverrule.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aegv", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aegv(global::OdRxOverrule* a0);

    /// <summary>
    /// Overrule, drawable and traits addresses in; an unsigned 32-bit value out.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aegx", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern uint aegx(global::OdGiDrawableOverrule* a0, global::OdGiDrawable* a1, global::OdGiDrawableTraits* a2);

    /// <summary>
    /// Overrule, drawable and world-draw addresses in; the result is read as a one-byte bool.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aegy", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool aegy(global::OdGiDrawableOverrule* a0, global::OdGiDrawable* a1, global::OdGiWorldDraw* a2);

    /// <summary>
    /// The same overrule and drawable pair with a viewport-draw address and no result.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aegz", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aegz(global::OdGiDrawableOverrule* a0, global::OdGiDrawable* a1, global::OdGiViewportDraw* a2);

    /// <summary>
    /// Same parameters as aegz but returns an unsigned 32-bit value.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aeha", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern uint aeha(global::OdGiDrawableOverrule* a0, global::OdGiDrawable* a1, global::OdGiViewportDraw* a2);

    /// <summary>
    /// The aejm to aejr group all start with an int and a uint. This one adds an OdGePoint2d
    /// address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aejm", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aejm(int a0, uint a1, global::OdGePoint2d* a2);

    /// <summary>
    /// Returns an OdGiPolyline.SegType enum by value for the int and uint pair; no pointer is
    /// involved.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aejn", CallingConvention = CallingConvention.Cdecl)]
    internal static extern global::OdGiPolyline.SegType aejn(int a0, uint a1);

    /// <summary>
    /// First of two aejo overloads; the 2D line segment goes by address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aejo", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aejo(int a0, uint a1, global::OdGeLineSeg2d* a2);

    /// <summary>
    /// 3D line segment form of aejo, the same export with a different pointer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aejo", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aejo(int a0, uint a1, global::OdGeLineSeg3d* a2);

    /// <summary>
    /// First aejp overload, taking a 2D circular arc by address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aejp", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aejp(int a0, uint a1, global::OdGeCircArc2d* a2);

    /// <summary>
    /// 3D arc form of aejp, sharing the export with the 2D form.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aejp", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aejp(int a0, uint a1, global::OdGeCircArc3d* a2);

    /// <summary>
    /// Returns a double for the int and uint pair.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aejq", CallingConvention = CallingConvention.Cdecl)]
    internal static extern double aejq(int a0, uint a1);

    /// <summary>
    /// Two double addresses after the int and uint, so two values can come back through caller
    /// storage.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aejr", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aejr(int a0, uint a1, double* a2, double* a3);

    /// <summary>
    /// Takes one OdGeEntity2d address, the 2D counterpart of the aegb parameter.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aemj", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aemj(global::OdGeEntity2d* a0);

    /// <summary>
    /// An OdGeInterval address followed by a double by value.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aeol", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aeol(global::OdGeInterval* a0, double a1);

    /// <summary>
    /// Takes one OdGeCurveBoundary address and returns nothing.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aesi", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aesi(global::OdGeCurveBoundary* a0);

    /// <summary>
    /// Takes one OdGeInterval address alone, with no double as in aeol.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aetk", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aetk(global::OdGeInterval* a0);

    /// <summary>
    /// Takes one OdGeKnotVector address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "aezn", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void aezn(global::OdGeKnotVector* a0);

    /// <summary>
    /// Takes one OdAuditInfo address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "afpi", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void afpi(global::OdAuditInfo* a0);

    /// <summary>
    /// Two OdDbObjectId addresses in, a one-byte bool out; the IDs are passed by address, not by
    /// value.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "afvd", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool afvd(global::OdDbObjectId* a0, global::OdDbObjectId* a1);

    /// <summary>
    /// Takes one OdDbObject address and returns nothing.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "afyv", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void afyv(global::OdDbObject* a0);

    /// <summary>
    /// First agdm overload: two entity addresses, an OdDb.Intersect enum by value, an ob address
    /// and two ints.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "agdm", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult agdm(global::OdDbGeometryOverrule* a0, global::OdDbEntity* a1, global::OdDbEntity* a2, global::OdDb.Intersect a3, global::ob* a4, int a5, int a6);

    /// <summary>
    /// Second agdm overload: an OdGePlane address sits before the ob address, shifting the two
    /// trailing ints one position right.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "agdm", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult agdm(global::OdDbGeometryOverrule* a0, global::OdDbEntity* a1, global::OdDbEntity* a2, global::OdDb.Intersect a3, global::OdGePlane* a4, global::ob* a5, int a6, int a7);

    /// <summary>
    /// An extents address after the overrule and entity, with an OdResult status.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "agdn", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult agdn(global::OdDbGeometryOverrule* a0, global::OdDbEntity* a1, global::OdGeExtents3d* a2);

    /// <summary>
    /// Returns an OdDbXrefGraphNode pointer for an OdDbGraph address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "agdo", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdDbXrefGraphNode* agdo(global::OdDbGraph* a0);

    /// <summary>
    /// The third argument is an untyped pointer, so the storage behind it is not checked by the
    /// marshaller.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "agpr", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult agpr(global::OdDbPropertiesOverrule* a0, global::OdDbObject* a1, void* a2);

    /// <summary>
    /// A properties overrule and an entity, with nothing returned.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "agps", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void agps(global::OdDbPropertiesOverrule* a0, global::OdDbEntity* a1);

    /// <summary>
    /// The open mode enum goes by value after the object address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "agpu", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult agpu(global::OdDbObjectOverrule* a0, global::OdDbObject* a1, global::OdDb.OpenMode a2);

    /// <summary>
    /// Overrule and object addresses only, with an OdResult back.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "agpv", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult agpv(global::OdDbObjectOverrule* a0, global::OdDbObject* a1);

    /// <summary>
    /// The bool carries no MarshalAs attribute, so it crosses as a four-byte value, unlike the
    /// one-byte bool returns marked U1 in this class.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "agpw", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult agpw(global::OdDbObjectOverrule* a0, global::OdDbObject* a1, bool a2);

    /// <summary>
    /// First agqh overload: the osnap mode enum and an int by value, then two points, a matrix and
    /// an ob address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "agqh", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult agqh(global::OdDbOsnapOverrule* a0, global::OdDbEntity* a1, global::OdDb.OsnapMode a2, int a3, global::OdGePoint3d* a4, global::OdGePoint3d* a5, global::OdGeMatrix3d* a6, global::ob* a7);

    /// <summary>
    /// Second agqh overload with one more OdGeMatrix3d address at the end; the first eight
    /// arguments match the other overload.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "agqh", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdResult agqh(global::OdDbOsnapOverrule* a0, global::OdDbEntity* a1, global::OdDb.OsnapMode a2, int a3, global::OdGePoint3d* a4, global::OdGePoint3d* a5, global::OdGeMatrix3d* a6, global::ob* a7, global::OdGeMatrix3d* a8);

    /// <summary>
    /// Overrule and entity in; the result is read as one byte.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "agqi", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool agqi(global::OdDbOsnapOverrule* a0, global::OdDbEntity* a1);

    /// <summary>
    /// Takes one OdDbRevolveOptions address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "agtt", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void agtt(global::OdDbRevolveOptions* a0);

    /// <summary>
    /// Takes one OdUnderlayLayer address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ahdg", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ahdg(global::OdUnderlayLayer* a0);

    /// <summary>
    /// Two std._Iterator_base12 addresses of the same type, in this order.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "mci", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void mci(global::std._Iterator_base12* a0, global::std._Iterator_base12* a1);

    /// <summary>
    /// Two OdString addresses in this order, with no result.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "meb", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void meb(global::OdString* a0, global::OdString* a1);

    /// <summary>
    /// Returns a C# char pointer, which addresses 16-bit units, for an OdString address; the
    /// pointer is not copied or freed during marshalling.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "mec", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern char* mec(global::OdString* a0);

    /// <summary>
    /// First of six memmove bindings; this one uses untyped pointers and returns a byte pointer.
    /// The count is a uint in every overload, so it cannot exceed 4294967295.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "memmove", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern byte* memmove(void* a0, void* a1, uint a2);

    /// <summary>
    /// OdGiEdgeStyle.LineType pointers with the same uint count and no return value.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "memmove", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void memmove(global::OdGiEdgeStyle.LineType* a0, global::OdGiEdgeStyle.LineType* a1, uint a2);

    /// <summary>
    /// int pointer form; the count is given in the same uint parameter as in the other overloads.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "memmove", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void memmove(int* a0, int* a1, uint a2);

    /// <summary>
    /// Pointer-to-pointer form for OdGeEntity3d elements.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "memmove", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void memmove(global::OdGeEntity3d** a0, global::OdGeEntity3d** a1, uint a2);

    /// <summary>
    /// double pointer form of the same export.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "memmove", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void memmove(double* a0, double* a1, uint a2);

    /// <summary>
    /// Pointer-to-pointer form for OdDbGraphNode elements, matching the vlg and vmh results below.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "memmove", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void memmove(global::OdDbGraphNode** a0, global::OdDbGraphNode** a1, uint a2);

    /// <summary>
    /// A std.ci address, an sbyte pointer to 8-bit units and a uint count in; a std.ci pointer out.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "mex", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::std.ci* mex(global::std.ci* a0, sbyte* a1, uint a2);

    /// <summary>
    /// The bool has no MarshalAs attribute, so it crosses as four bytes before the uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "mez", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void mez(global::std.ci* a0, bool a1, uint a2);

    /// <summary>
    /// Takes one ke address; mkt adds a uint and mku takes ke's nested Buffer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "mks", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void mks(global::ke* a0);

    /// <summary>
    /// A ke address and an unsigned 32-bit value.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "mkt", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void mkt(global::ke* a0, uint a1);

    /// <summary>
    /// Takes a pointer to ke's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "mku", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void mku(global::ke.Buffer* a0);

    /// <summary>
    /// Takes one OdDbBaseFullSubentPath address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "mmx", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void mmx(global::OdDbBaseFullSubentPath* a0);

    /// <summary>
    /// Same uint and int to byte pointer signature as aafp.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "mos", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern byte* mos(uint a0, int a1);

    /// <summary>
    /// An OdString address and a char pointer in; an int out.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "mpd", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern int mpd(global::OdString* a0, char* a1);

    /// <summary>
    /// An OdRxObjectPtr slot by address and an OdRxObject address, the same slot-then-source order
    /// as AssignEntity.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "mpf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void mpf(global::OdRxObjectPtr* a0, global::OdRxObject* a1);

    /// <summary>
    /// A uint address and a color method enum by value.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "mpw", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void mpw(uint* a0, global::OdCmEntityColor.ColorMethod a1);

    /// <summary>
    /// A uint address followed by three separate bytes, each 0 to 255.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "mpx", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void mpx(uint* a0, byte a1, byte a2, byte a3);

    /// <summary>
    /// The @ prefix is needed because new is a C# keyword, while the EntryPoint still names the
    /// export new. Takes a uint size and returns an untyped pointer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "new", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void* @new(uint a0);

    /// <summary>
    /// A qw address and an int, nothing returned.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ocv", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ocv(global::qw* a0, int a1);

    /// <summary>
    /// An od address and an unsigned 32-bit value.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "odg", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void odg(global::od* a0, uint a1);

    /// <summary>
    /// Takes a uint size and returns an untyped pointer; the odrxFree overloads below take pointers
    /// of several types.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "odrxAlloc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void* odrxAlloc(uint a0);

    /// <summary>
    /// First odrxFree overload, taking an untyped pointer; the typed overloads after it bind the
    /// same export.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "odrxFree", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void odrxFree(void* a0);

    /// <summary>
    /// OdGeCurve2d form of odrxFree; only the static pointer type differs.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "odrxFree", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void odrxFree(global::OdGeCurve2d* a0);

    /// <summary>
    /// OdGeCurve3d form of odrxFree.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "odrxFree", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void odrxFree(global::OdGeCurve3d* a0);

    /// <summary>
    /// OdGeLine2d form of odrxFree.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "odrxFree", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void odrxFree(global::OdGeLine2d* a0);

    /// <summary>
    /// OdGePlane form of odrxFree.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "odrxFree", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void odrxFree(global::OdGePlane* a0);

    /// <summary>
    /// OdGeEntity3d form of odrxFree.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "odrxFree", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void odrxFree(global::OdGeEntity3d* a0);

    /// <summary>
    /// OdGeLine3d form, the last overload of odrxFree.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "odrxFree", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void odrxFree(global::OdGeLine3d* a0);

    /// <summary>
    /// Same uint and int to byte pointer shape as aafp and mos.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "oju", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern byte* oju(uint a0, int a1);

    /// <summary>
    /// Returns nint, a native-sized integer that is 8 bytes in a 64-bit process and 4 in a 32-bit
    /// one.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ojw", CallingConvention = CallingConvention.Cdecl)]
    internal static extern nint ojw(uint a0, int a1);

    /// <summary>
    /// Takes one untyped pointer and returns nothing.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "oqy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void oqy(void* a0);

    /// <summary>
    /// A zh address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ovu", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ovu(global::zh* a0, global::OdRxObject* a1);

    /// <summary>
    /// An xk address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "owi", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void owi(global::xk* a0, global::OdRxObject* a1);

    /// <summary>
    /// A tn address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "oww", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void oww(global::tn* a0, global::OdRxObject* a1);

    /// <summary>
    /// An object and a class pointer in; the result is read as a one-byte bool.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "oxi", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool oxi(global::OdRxObject* a0, global::OdRxClass* a1);

    /// <summary>
    /// Returns an OdDbObjectId pointer for an mo address; pas below has the same signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ozt", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdDbObjectId* ozt(global::mo* a0);

    /// <summary>
    /// An sj address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ozx", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ozx(global::sj* a0, global::OdRxObject* a1);

    /// <summary>
    /// Takes the apy type alone, like DestroyOverruleBase.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pam", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void pam(global::apy* a0);

    /// <summary>
    /// Same signature as ozt under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pas", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdDbObjectId* pas(global::mo* a0);

    /// <summary>
    /// An mo address followed by two OdDbObjectId addresses.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pat", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void pat(global::mo* a0, global::OdDbObjectId* a1, global::OdDbObjectId* a2);

    /// <summary>
    /// An xj address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pcs", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void pcs(global::xj* a0, global::OdRxObject* a1);

    /// <summary>
    /// A wv address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pem", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void pem(global::wv* a0, global::OdRxObject* a1);

    /// <summary>
    /// A wx address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pfa", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void pfa(global::wx* a0, global::OdRxObject* a1);

    /// <summary>
    /// A ww address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pfo", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void pfo(global::ww* a0, global::OdRxObject* a1);

    /// <summary>
    /// An aty address and an unsigned 32-bit value.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pjc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void pjc(global::aty* a0, uint a1);

    /// <summary>
    /// An aty address followed by two LineType pointers of the same type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pjf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void pjf(global::aty* a0, global::OdGiEdgeStyle.LineType* a1, global::OdGiEdgeStyle.LineType* a2);

    /// <summary>
    /// Returns a LineType pointer for an aty address; pjx has the same signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pjw", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdGiEdgeStyle.LineType* pjw(global::aty* a0);

    /// <summary>
    /// Same signature as pjw, bound to a different export.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pjx", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdGiEdgeStyle.LineType* pjx(global::aty* a0);

    /// <summary>
    /// A tj address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pno", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void pno(global::tj* a0, global::OdRxObject* a1);

    /// <summary>
    /// A uint address and a 16-bit short, limited to -32768 to 32767.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pny", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void pny(uint* a0, short a1);

    /// <summary>
    /// Takes one UInt32Array address; pse adds a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "psc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void psc(global::UInt32Array* a0);

    /// <summary>
    /// A UInt32Array address and an unsigned 32-bit value.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "pse", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void pse(global::UInt32Array* a0, uint a1);

    /// <summary>
    /// Returns a 16-bit short read for a uint address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ptf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern short ptf(uint* a0);

    /// <summary>
    /// A VariantArrayIterator address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ptm", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ptm(global::VariantArrayIterator* a0, global::OdRxObject* a1);

    /// <summary>
    /// Takes one OdGiPolylineImplForDbPolyline address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qbe", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qbe(global::OdGiPolylineImplForDbPolyline* a0);

    /// <summary>
    /// An ow address and an OdDbPolyline address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qen", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qen(global::ow* a0, global::OdDbPolyline* a1);

    /// <summary>
    /// Takes one aza address; qtz below takes aza plus a uint and qho its nested Buffer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qfk", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qfk(global::aza* a0);

    /// <summary>
    /// Takes one azj address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qgn", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qgn(global::azj* a0);

    /// <summary>
    /// An azj address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qgp", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qgp(global::azj* a0, uint a1);

    /// <summary>
    /// Takes a pointer to ayw's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qgy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qgy(global::ayw.Buffer* a0);

    /// <summary>
    /// Takes a pointer to ayx's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qhc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qhc(global::ayx.Buffer* a0);

    /// <summary>
    /// Takes a pointer to ayy's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qhg", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qhg(global::ayy.Buffer* a0);

    /// <summary>
    /// Takes a pointer to aza's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qho", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qho(global::aza.Buffer* a0);

    /// <summary>
    /// Takes a pointer to azc's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qhw", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qhw(global::azc.Buffer* a0);

    /// <summary>
    /// Two OdGiMapper addresses of the same type in this order.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qkw", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qkw(global::OdGiMapper* a0, global::OdGiMapper* a1);

    /// <summary>
    /// An rb address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qok", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qok(global::rb* a0, int a1);

    /// <summary>
    /// An xl address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qoy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qoy(global::xl* a0, int a1);

    /// <summary>
    /// An aza address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qtz", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qtz(global::aza* a0, uint a1);

    /// <summary>
    /// Takes one aiy address; rdt below adds a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qwe", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qwe(global::aiy* a0);

    /// <summary>
    /// Same uint and int to byte pointer shape as aafp.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qwt", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern byte* qwt(uint a0, int a1);

    /// <summary>
    /// Takes one bdv address; qyf takes two.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qxi", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qxi(global::bdv* a0);

    /// <summary>
    /// Takes one bdu address; qxo adds a uint and qxt takes bdu's nested Buffer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qxn", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qxn(global::bdu* a0);

    /// <summary>
    /// A bdu address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qxo", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qxo(global::bdu* a0, uint a1);

    /// <summary>
    /// A uint and an int in, an int out, with no pointers.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qxr", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int qxr(uint a0, int a1);

    /// <summary>
    /// Takes a pointer to bdu's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qxt", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qxt(global::bdu.Buffer* a0);

    /// <summary>
    /// Two bdv addresses in this order.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qyf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qyf(global::bdv* a0, global::bdv* a1);

    /// <summary>
    /// Takes one bee address; qzq and qzs take two.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qyv", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qyv(global::bee* a0);

    /// <summary>
    /// Takes one aiz address; qyz adds a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qyy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qyy(global::aiz* a0);

    /// <summary>
    /// An aiz address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qyz", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qyz(global::aiz* a0, uint a1);

    /// <summary>
    /// Takes a pointer to aiz's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qzh", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qzh(global::aiz.Buffer* a0);

    /// <summary>
    /// Two bee addresses; qzs next has the identical signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qzq", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qzq(global::bee* a0, global::bee* a1);

    /// <summary>
    /// Same signature as qzq under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "qzs", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void qzs(global::bee* a0, global::bee* a1);

    /// <summary>
    /// Takes a pointer to bbu's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "rcc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void rcc(global::bbu.Buffer* a0);

    /// <summary>
    /// An aiy address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "rdt", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void rdt(global::aiy* a0, uint a1);

    /// <summary>
    /// Takes one qf address; rdv adds a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "rdu", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void rdu(global::qf* a0);

    /// <summary>
    /// A qf address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "rdv", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void rdv(global::qf* a0, uint a1);

    /// <summary>
    /// Takes one bgk address; rfl, rfp, rgf and rgg also take bgk.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "rfk", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void rfk(global::bgk* a0);

    /// <summary>
    /// A bgk address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "rfl", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void rfl(global::bgk* a0, uint a1);

    /// <summary>
    /// A bgk address and two slot pointers of type OdGeCurve2d**, in this order.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "rfp", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void rfp(global::bgk* a0, global::OdGeCurve2d** a1, global::OdGeCurve2d** a2);

    /// <summary>
    /// Returns an OdGeCurve2d** for a bgk address; dereferencing it once gives a curve pointer. rgg
    /// has the same signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "rgf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdGeCurve2d** rgf(global::bgk* a0);

    /// <summary>
    /// Same signature as rgf under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "rgg", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdGeCurve2d** rgg(global::bgk* a0);

    /// <summary>
    /// Takes one bha address; rie, rii, riy and riz also take bha.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "rid", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void rid(global::bha* a0);

    /// <summary>
    /// A bha address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "rie", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void rie(global::bha* a0, uint a1);

    /// <summary>
    /// A bha address and two OdGeCurve3d** pointers, the 3D counterpart of rfp.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "rii", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void rii(global::bha* a0, global::OdGeCurve3d** a1, global::OdGeCurve3d** a2);

    /// <summary>
    /// Returns an OdGeCurve3d** for a bha address; riz has the same signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "riy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdGeCurve3d** riy(global::bha* a0);

    /// <summary>
    /// Same signature as riy under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "riz", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdGeCurve3d** riz(global::bha* a0);

    /// <summary>
    /// An ss address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "skr", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void skr(global::ss* a0, int a1);

    /// <summary>
    /// An mr address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "slf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void slf(global::mr* a0, int a1);

    /// <summary>
    /// An sk address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "slt", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void slt(global::sk* a0, int a1);

    /// <summary>
    /// An su address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "smh", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void smh(global::su* a0, int a1);

    /// <summary>
    /// A yn address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "snk", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void snk(global::yn* a0, int a1);

    /// <summary>
    /// A tx address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "sny", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void sny(global::tx* a0, int a1);

    /// <summary>
    /// An rf address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "spr", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void spr(global::rf* a0, int a1);

    /// <summary>
    /// Takes a pointer to cef's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "spw", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void spw(global::cef.Buffer* a0);

    /// <summary>
    /// Takes one ceg address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "spy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void spy(global::ceg* a0);

    /// <summary>
    /// Returns a uint pointer for an axg address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "suf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern uint* suf(global::axg* a0);

    /// <summary>
    /// A qo address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "suv", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void suv(global::qo* a0, int a1);

    /// <summary>
    /// A std.cig address and an OdDbDatabase** slot in; an int out.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "syg", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern int syg(global::std.cig* a0, global::OdDbDatabase** a1);

    /// <summary>
    /// Takes one std.cit address; tbk has the same signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "szm", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void szm(global::std.cit* a0);

    /// <summary>
    /// Returns an int for a std.cis address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "szn", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern int szn(global::std.cis* a0);

    /// <summary>
    /// Two std nested-type addresses in; a std.cir pointer out.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tat", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::std.cir* tat(global::std.cin* a0, global::std.ciz* a1);

    /// <summary>
    /// a2 is a std.chx passed by value, the only by-value struct argument in this class, so its
    /// managed layout must match the native one exactly. The other four arguments are addresses.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tau", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void tau(global::std.cig* a0, global::std.chy* a1, global::std.chx a2, global::std.cil* a3, global::std.cir* a4);

    /// <summary>
    /// Same signature as szm under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tbk", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void tbk(global::std.cit* a0);

    /// <summary>
    /// Two OdString addresses in this order, the same shape as meb.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tfu", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void tfu(global::OdString* a0, global::OdString* a1);

    /// <summary>
    /// Takes one std.cnn address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "toi", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void toi(global::std.cnn* a0);

    /// <summary>
    /// Returns a std.cnk pointer for a std.cnh address and an OdDbObjectId address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tpd", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::std.cnk* tpd(global::std.cnh* a0, global::OdDbObjectId* a1);

    /// <summary>
    /// A ud address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tqd", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void tqd(global::ud* a0, global::OdRxObject* a1);

    /// <summary>
    /// A vy address and an OdDbDataCell address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "trx", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void trx(global::vy* a0, global::OdDbDataCell* a1);

    /// <summary>
    /// A vy address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "trz", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void trz(global::vy* a0, global::OdRxObject* a1);

    /// <summary>
    /// A vz address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tsc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void tsc(global::vz* a0, global::OdRxObject* a1);

    /// <summary>
    /// A wa address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tse", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void tse(global::wa* a0, global::OdRxObject* a1);

    /// <summary>
    /// Takes one ait address; tsj, tsn, tte and ttf also take ait.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tsi", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void tsi(global::ait* a0);

    /// <summary>
    /// An ait address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tsj", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void tsj(global::ait* a0, uint a1);

    /// <summary>
    /// An ait address followed by two vy addresses.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tsn", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void tsn(global::ait* a0, global::vy* a1, global::vy* a2);

    /// <summary>
    /// Takes a pointer to ait's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tsv", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void tsv(global::ait.Buffer* a0);

    /// <summary>
    /// Returns a vy pointer for an ait address; ttf has the same signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tte", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::vy* tte(global::ait* a0);

    /// <summary>
    /// Same signature as tte under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ttf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::vy* ttf(global::ait* a0);

    /// <summary>
    /// Takes one vy address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ttm", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ttm(global::vy* a0);

    /// <summary>
    /// An em address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tum", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void tum(global::em* a0, global::OdRxObject* a1);

    /// <summary>
    /// No arguments and no result, so no unsafe context.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "twl", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void twl();

    /// <summary>
    /// A cuc address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "txt", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void txt(global::cuc* a0, global::OdRxObject* a1);

    /// <summary>
    /// Takes one cuh address; txx adds a uint and txz takes cuh's nested Buffer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "txw", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void txw(global::cuh* a0);

    /// <summary>
    /// A cuh address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "txx", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void txx(global::cuh* a0, uint a1);

    /// <summary>
    /// Takes a pointer to cuh's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "txz", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void txz(global::cuh.Buffer* a0);

    /// <summary>
    /// Takes one ej address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "tyf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void tyf(global::ej* a0);

    /// <summary>
    /// A cvs address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uaq", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uaq(global::cvs* a0, uint a1);

    /// <summary>
    /// An ayw address and a uint; qgy takes ayw's nested Buffer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uas", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uas(global::ayw* a0, uint a1);

    /// <summary>
    /// A cvt address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uat", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uat(global::cvt* a0, uint a1);

    /// <summary>
    /// An sm address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ubm", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ubm(global::sm* a0, global::OdRxObject* a1);

    /// <summary>
    /// A qx address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ucd", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ucd(global::qx* a0, global::OdRxObject* a1);

    /// <summary>
    /// An sf address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ucf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ucf(global::sf* a0, global::OdRxObject* a1);

    /// <summary>
    /// A vi address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ucq", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ucq(global::vi* a0, global::OdRxObject* a1);

    /// <summary>
    /// An xn address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ude", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ude(global::xn* a0, global::OdRxObject* a1);

    /// <summary>
    /// An sv address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uds", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uds(global::sv* a0, global::OdRxObject* a1);

    /// <summary>
    /// First of two uev overloads; the second argument here is typed as OdRxObject.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uev", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uev(global::rs* a0, global::OdRxObject* a1);

    /// <summary>
    /// Same export as the line above, with the second argument typed as OdDbDimStyleTableRecord.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uev", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uev(global::rs* a0, global::OdDbDimStyleTableRecord* a1);

    /// <summary>
    /// An rr address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uex", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uex(global::rr* a0, global::OdRxObject* a1);

    /// <summary>
    /// Takes one cyn address; ugg adds a uint and ugk takes cyn's nested Buffer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ugf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ugf(global::cyn* a0);

    /// <summary>
    /// A cyn address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ugg", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ugg(global::cyn* a0, uint a1);

    /// <summary>
    /// Takes a pointer to cyn's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ugk", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ugk(global::cyn.Buffer* a0);

    /// <summary>
    /// Takes one cef address; uoj adds a uint and spw takes cef's nested Buffer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uoi", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uoi(global::cef* a0);

    /// <summary>
    /// A cef address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uoj", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uoj(global::cef* a0, uint a1);

    /// <summary>
    /// Takes one czs address; uol adds a uint and uop takes czs's nested Buffer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uok", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uok(global::czs* a0);

    /// <summary>
    /// A czs address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uol", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uol(global::czs* a0, uint a1);

    /// <summary>
    /// Takes a pointer to czs's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uop", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uop(global::czs.Buffer* a0);

    /// <summary>
    /// Takes one el address; xyo further down takes el with an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uoz", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uoz(global::el* a0);

    /// <summary>
    /// An so address and an OdDbDimension address; urr takes so with an OdRxObject.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "urq", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void urq(global::so* a0, global::OdDbDimension* a1);

    /// <summary>
    /// An so address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "urr", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void urr(global::so* a0, global::OdRxObject* a1);

    /// <summary>
    /// Takes one aiu address; urx, urz, usn and uso also take aiu.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "urw", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void urw(global::aiu* a0);

    /// <summary>
    /// An aiu address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "urx", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void urx(global::aiu* a0, uint a1);

    /// <summary>
    /// An aiu address and two OdDbDimData** pointers, in this order.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "urz", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void urz(global::aiu* a0, global::OdDbDimData** a1, global::OdDbDimData** a2);

    /// <summary>
    /// Returns an OdDbDimData** for an aiu address; uso has the same signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "usn", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdDbDimData** usn(global::aiu* a0);

    /// <summary>
    /// Same signature as usn under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uso", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdDbDimData** uso(global::aiu* a0);

    /// <summary>
    /// An sl address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "utp", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void utp(global::sl* a0, global::OdRxObject* a1);

    /// <summary>
    /// An mw address and a uint; uvy has the identical signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uva", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uva(global::mw* a0, uint a1);

    /// <summary>
    /// A qi address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uvu", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uvu(global::qi* a0, global::OdRxObject* a1);

    /// <summary>
    /// Takes one mw address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uvw", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uvw(global::mw* a0);

    /// <summary>
    /// Same signature as uva under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uvy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uvy(global::mw* a0, uint a1);

    /// <summary>
    /// Takes one OdDbFullSubentPath address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uwc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uwc(global::OdDbFullSubentPath* a0);

    /// <summary>
    /// A qk address and an OdDbHyperlinkCollection address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uwe", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uwe(global::qk* a0, global::OdDbHyperlinkCollection* a1);

    /// <summary>
    /// Takes one aja address; uwo adds a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uwm", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uwm(global::aja* a0);

    /// <summary>
    /// An aja address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uwo", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uwo(global::aja* a0, uint a1);

    /// <summary>
    /// Takes a pointer to mw's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uww", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uww(global::mw.Buffer* a0);

    /// <summary>
    /// A uw address and an OdDbFace address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "uzl", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void uzl(global::uw* a0, global::OdDbFace* a1);

    /// <summary>
    /// A yo address and an OdDbFcf address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vam", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void vam(global::yo* a0, global::OdDbFcf* a1);

    /// <summary>
    /// An se address and an OdDbTextStyleTable address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vao", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void vao(global::se* a0, global::OdDbTextStyleTable* a1);

    /// <summary>
    /// A ug address and an OdDbField address; veg has the identical signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vch", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void vch(global::ug* a0, global::OdDbField* a1);

    /// <summary>
    /// Same uint and int to byte pointer shape as aafp.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vcx", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern byte* vcx(uint a0, int a1);

    /// <summary>
    /// Takes a pointer to dcw's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vcy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void vcy(global::dcw.Buffer* a0);

    /// <summary>
    /// Takes one ug address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vdu", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void vdu(global::ug* a0);

    /// <summary>
    /// Same signature as vch under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "veg", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void veg(global::ug* a0, global::OdDbField* a1);

    /// <summary>
    /// A we address and an OdDbFormattedTableData address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vgh", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void vgh(global::we* a0, global::OdDbFormattedTableData* a1);

    /// <summary>
    /// Takes one dfq address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "viv", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void viv(global::dfq* a0);

    /// <summary>
    /// A vb address and an OdDbGradientBackground address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vjo", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void vjo(global::vb* a0, global::OdDbGradientBackground* a1);

    /// <summary>
    /// An oc address and a uint; vlg, vlw, vly and vmh also take oc.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vkd", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void vkd(global::oc* a0, uint a1);

    /// <summary>
    /// Returns an OdDbGraphNode** for an oc address; vmh has the same signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vlg", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdDbGraphNode** vlg(global::oc* a0);

    /// <summary>
    /// Takes one oc address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vlw", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void vlw(global::oc* a0);

    /// <summary>
    /// An oc address and two OdDbGraphNode** pointers, in this order.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vly", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void vly(global::oc* a0, global::OdDbGraphNode** a1, global::OdDbGraphNode** a2);

    /// <summary>
    /// A qu address and a single OdDbGraphNode pointer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vmb", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void vmb(global::qu* a0, global::OdDbGraphNode* a1);

    /// <summary>
    /// Same signature as vlg under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "vmh", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern global::OdDbGraphNode** vmh(global::oc* a0);

    /// <summary>
    /// Takes one std.dkv address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wat", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wat(global::std.dkv* a0);

    /// <summary>
    /// A vc address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wdu", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wdu(global::vc* a0, global::OdRxObject* a1);

    /// <summary>
    /// Takes one LayerStateManagerReactorImpl address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wfy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wfy(global::LayerStateManagerReactorImpl* a0);

    /// <summary>
    /// An ri address and an OdDbLayerTableRecord address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "whb", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void whb(global::ri* a0, global::OdDbLayerTableRecord* a1);

    /// <summary>
    /// A tv address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wml", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wml(global::tv* a0, int a1);

    /// <summary>
    /// A tt address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wmz", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wmz(global::tt* a0, int a1);

    /// <summary>
    /// An sx address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wnn", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wnn(global::sx* a0, int a1);

    /// <summary>
    /// An sd address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "woj", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void woj(global::sd* a0, int a1);

    /// <summary>
    /// A wc address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wpn", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wpn(global::wc* a0, int a1);

    /// <summary>
    /// An mu address and an OdDbEntity address; wqv takes mu alone.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wqe", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wqe(global::mu* a0, global::OdDbEntity* a1);

    /// <summary>
    /// Takes a pointer to cfl's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wqm", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wqm(global::cfl.Buffer* a0);

    /// <summary>
    /// Takes one mu address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wqv", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wqv(global::mu* a0);

    /// <summary>
    /// A wq address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wsf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wsf(global::wq* a0, int a1);

    /// <summary>
    /// A yw address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wtb", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wtb(global::yw* a0, int a1);

    /// <summary>
    /// An xa address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wtp", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wtp(global::xa* a0, int a1);

    /// <summary>
    /// A ux address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wvj", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wvj(global::ux* a0, int a1);

    /// <summary>
    /// A tw address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wwb", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wwb(global::tw* a0, int a1);

    /// <summary>
    /// A ty address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wwd", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wwd(global::ty* a0, int a1);

    /// <summary>
    /// A yr address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wwr", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wwr(global::yr* a0, int a1);

    /// <summary>
    /// A vq address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wxf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wxf(global::vq* a0, int a1);

    /// <summary>
    /// Takes one OdDbMTextFragment address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wyp", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wyp(global::OdDbMTextFragment* a0);

    /// <summary>
    /// An mv address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "wyt", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void wyt(global::mv* a0, int a1);

    /// <summary>
    /// A yk address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xab", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xab(global::yk* a0, int a1);

    /// <summary>
    /// Takes one dyc address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xea", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xea(global::dyc* a0);

    /// <summary>
    /// Takes one dyg address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xed", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xed(global::dyg* a0);

    /// <summary>
    /// No arguments and no result, like twl.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xgs", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void xgs();

    /// <summary>
    /// A td address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xid", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xid(global::td* a0, int a1);

    /// <summary>
    /// Takes one eaq address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xjp", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xjp(global::eaq* a0);

    /// <summary>
    /// Takes one eck address; xnh adds a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xng", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xng(global::eck* a0);

    /// <summary>
    /// An eck address and a uint.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xnh", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xnh(global::eck* a0, uint a1);

    /// <summary>
    /// One int in and nothing out, with no pointer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xnp", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void xnp(int a0);

    /// <summary>
    /// Takes one xg address; xok adds an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xoa", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xoa(global::xg* a0);

    /// <summary>
    /// An xg address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xok", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xok(global::xg* a0, int a1);

    /// <summary>
    /// A te address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xpf", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xpf(global::te* a0, int a1);

    /// <summary>
    /// An ou address and an OdDb2dVertex address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xrj", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xrj(global::ou* a0, global::OdDb2dVertex* a1);

    /// <summary>
    /// An sw address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xtd", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xtd(global::sw* a0, int a1);

    /// <summary>
    /// An eft address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xtr", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xtr(global::eft* a0, int a1);

    /// <summary>
    /// A uo address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xuk", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xuk(global::uo* a0, int a1);

    /// <summary>
    /// A ur address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xum", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xum(global::ur* a0, int a1);

    /// <summary>
    /// A us address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xvk", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xvk(global::us* a0, int a1);

    /// <summary>
    /// An sn address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xvy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xvy(global::sn* a0, int a1);

    /// <summary>
    /// An sh address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xwu", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xwu(global::sh* a0, int a1);

    /// <summary>
    /// A wz address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xxy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xxy(global::wz* a0, int a1);

    /// <summary>
    /// An xb address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xya", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xya(global::xb* a0, int a1);

    /// <summary>
    /// An xc address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xyc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xyc(global::xc* a0, int a1);

    /// <summary>
    /// An el address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xyo", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xyo(global::el* a0, int a1);

    /// <summary>
    /// An sr address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "xzu", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void xzu(global::sr* a0, int a1);

    /// <summary>
    /// A vu address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "yba", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void yba(global::vu* a0, int a1);

    /// <summary>
    /// A vw address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ybs", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ybs(global::vw* a0, int a1);

    /// <summary>
    /// A vv address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ych", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ych(global::vv* a0, int a1);

    /// <summary>
    /// An ekq address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ycv", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ycv(global::ekq* a0, int a1);

    /// <summary>
    /// A vf address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ydj", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ydj(global::vf* a0, int a1);

    /// <summary>
    /// An elm address and an int.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "yex", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void yex(global::elm* a0, int a1);

    /// <summary>
    /// One int in and nothing out; yfo next has the identical signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "yfk", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void yfk(int a0);

    /// <summary>
    /// Same signature as yfk under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "yfo", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void yfo(int a0);

    /// <summary>
    /// Takes one etc address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zcn", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zcn(global::etc* a0);

    /// <summary>
    /// An rz address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zdo", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zdo(global::rz* a0, global::OdRxObject* a1);

    /// <summary>
    /// A wk address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zer", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zer(global::wk* a0, global::OdRxObject* a1);

    /// <summary>
    /// A wl address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zet", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zet(global::wl* a0, global::OdRxObject* a1);

    /// <summary>
    /// A wn address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zgz", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zgz(global::wn* a0, global::OdRxObject* a1);

    /// <summary>
    /// A wo address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zhb", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zhb(global::wo* a0, global::OdRxObject* a1);

    /// <summary>
    /// An rv address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zic", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zic(global::rv* a0, global::OdRxObject* a1);

    /// <summary>
    /// An rx address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ziy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void ziy(global::rx* a0, global::OdRxObject* a1);

    /// <summary>
    /// An nk address and three byte pointers; zjd takes two and zjg and zjh return one.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zjc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zjc(global::nk* a0, byte* a1, byte* a2, byte* a3);

    /// <summary>
    /// An nk address and two byte pointers, in this order.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zjd", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zjd(global::nk* a0, byte* a1, byte* a2);

    /// <summary>
    /// Returns a byte pointer for an nk address; zjh has the same signature.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zjg", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern byte* zjg(global::nk* a0);

    /// <summary>
    /// Same signature as zjg under another export name.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zjh", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern byte* zjh(global::nk* a0);

    /// <summary>
    /// A ut address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zka", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zka(global::ut* a0, global::OdRxObject* a1);

    /// <summary>
    /// A um address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zko", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zko(global::um* a0, global::OdRxObject* a1);

    /// <summary>
    /// A vk address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zlc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zlc(global::vk* a0, global::OdRxObject* a1);

    /// <summary>
    /// An eyk address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zmu", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zmu(global::eyk* a0, global::OdRxObject* a1);

    /// <summary>
    /// An eze address and a uint; zrc takes eze alone and zpy its nested Buffer.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zpn", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zpn(global::eze* a0, uint a1);

    /// <summary>
    /// An eyl address and an OdDbOsnapPointRef address; zpv takes eyl with an OdRxObject.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zpu", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zpu(global::eyl* a0, global::OdDbOsnapPointRef* a1);

    /// <summary>
    /// An eyl address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zpv", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zpv(global::eyl* a0, global::OdRxObject* a1);

    /// <summary>
    /// Takes a pointer to eze's nested Buffer type.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zpy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zpy(global::eze.Buffer* a0);

    /// <summary>
    /// Takes one OdDbXrefFullSubentPath address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zrb", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zrb(global::OdDbXrefFullSubentPath* a0);

    /// <summary>
    /// Takes one eze address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zrc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zrc(global::eze* a0);

    /// <summary>
    /// An fba address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zta", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zta(global::fba* a0, global::OdRxObject* a1);

    /// <summary>
    /// An rg address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zto", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zto(global::rg* a0, global::OdRxObject* a1);

    /// <summary>
    /// An fbp address and an OdRxObject address.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zuc", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zuc(global::fbp* a0, global::OdRxObject* a1);

    /// <summary>
    /// Takes one OdMgDevice address and returns nothing, the last binding of TD_Native here.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "zxy", CallingConvention = CallingConvention.Cdecl)]
    internal static unsafe extern void zxy(global::OdMgDevice* a0);
}

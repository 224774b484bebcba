/*
 * Helpers for native objects reached through raw pointers at fixed byte offsets. Ref-counted
 * arrays keep a data pointer whose buffer header starts 16 bytes before it, and the accessors
 * scale an index by the element size. Smart-pointer helpers either store an object directly or
 * clear the slot and then assign a queried object. Native overrule callbacks find their managed
 * overrule through a GCHandle stored 20 bytes into the native object, wrap the arguments, forward
 * the call, and turn Teigha.Runtime.Exception into an OdResult; each Base* method forwards to the
 * native base instead. The GCHandle must go through AllocHandle, then SetTarget, then GetTarget,
 * and finally FreeHandle.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using OverruleBase = apy;
using ObjectIdArray = mo;

internal unsafe partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsShared(SubentIdPtrArray* array)
    {
        // The array's first field points at its elements, and the ref-counted buffer header begins
        // 16 bytes before that address with the counter first. A count above 1 means another array
        // shares the buffer, so a write must copy it first, as ElementAtForWrite does through
        // CopyIfShared.
        return GetRefCount((OdRefCounter*)(*(byte**)array - 16)) > 1;
    }

    internal static void DestroyRange(Solid3dPtr* objects, uint count)
    {
        // Destroys from the last element back to the first with a 4-byte stride, so count 3 visits
        // byte offsets 8, 4 and 0. A count of 0 skips the loop.
        for (uint i = count; i > 0u; i--)
        {
            Destroy((Solid3dPtr*)((byte*)objects + (i - 1u) * 4u));
        }
    }

    internal static void ReleaseOldBuffer(FullSubentPathArray.reallocator* reallocator)
    {
        // When the reallocator's first byte is zero, the old buffer pointer stored at byte offset
        // 4 is released. When it is non-zero, that buffer is left alone.
        if (*(byte*)reallocator == 0)
        {
            ReleaseBuffer(*(FullSubentPathArray.Buffer**)((byte*)reallocator + 4));
        }
    }

    internal static void ReleaseOldBuffer(SubentIdPtrVector.reallocator* reallocator)
    {
        // Same rule as the FullSubentPathArray overload: a zero first byte releases the buffer
        // pointer held at offset 4.
        if (*(byte*)reallocator == 0)
        {
            ReleaseBuffer(*(SubentIdPtrVector.Buffer**)((byte*)reallocator + 4));
        }
    }

    /// <summary>
    /// Copies the pointers front to back with no overlap check. Move-style callers need a
    /// destination that does not start inside the source range after its first element.
    /// </summary>
    internal static void Copy(OdDbSubentId** pDestination, OdDbSubentId** pSource, uint count)
    {
        for (uint i = 0u; i < count; i++)
        {
            pDestination[i] = pSource[i];
        }
    }

    internal static void Construct(OdDbSubentId** pDestination, uint count, OdDbSubentId** value)
    {
        // Writes the same pointer into every slot, working from the last slot to the first. A null
        // slot address is skipped, and count 0 writes nothing.
        for (uint i = count; i > 0u; i--)
        {
            OdDbSubentId** element = pDestination + (i - 1u);
            if (element != null)
            {
                *element = *value;
            }
        }
    }

    /// <summary>
    /// Copies slot by slot from the front and skips a null destination address, unlike Copy, which
    /// writes without checking.
    /// </summary>
    internal static void Construct(OdDbSubentId** pDestination, OdDbSubentId** pSource, uint count)
    {
        for (uint i = 0u; i < count; i++)
        {
            OdDbSubentId** element = pDestination + i;
            if (element != null)
            {
                *element = pSource[i];
            }
        }
    }

    /// <summary>
    /// The elements are plain pointers, so destroying one takes no work.
    /// </summary>
    internal static void Destroy(OdDbSubentId** pObject)
    {
    }

    /// <summary>
    /// Returns a fixed false for this pointer element type, so a caller that chooses how to grow a
    /// buffer never takes the realloc path here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PointerAllocatorUseRealloc()
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PointerAllocatorUseMove()
    {
        return false;
    }

    /// <summary>
    /// Stores the value only when the slot address is non-null.
    /// </summary>
    internal static void Construct(OdDbSubentId** pObject, OdDbSubentId** value)
    {
        if (pObject != null)
        {
            *pObject = *value;
        }
    }

    /// <summary>
    /// The smart pointer's first field is the raw object pointer, returned without changing any
    /// reference count.
    /// </summary>
    internal static OdDb3dSolid* GetSolid3d(Solid3dPtr* pointer)
    {
        return *(OdDb3dSolid**)pointer;
    }

    /// <summary>
    /// The slot is set to null first so it holds a defined empty value before AssignQueried stores
    /// whatever the queried object yields.
    /// </summary>
    internal static SolidBackgroundPtr* InitSmartPtr(SolidBackgroundPtr* pointer, OdRxObjectPtr* pObject)
    {
        *(void**)pointer = null;
        AssignQueried(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static OdDbSolidBackground* GetSolidBackground(SolidBackgroundPtr* pointer)
    {
        return *(OdDbSolidBackground**)pointer;
    }

    internal static SplinePtr* InitSmartPtr(SplinePtr* pointer, OdRxObjectPtr* pObject)
    {
        *(void**)pointer = null;
        AssignQueried(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static OdDbSpline* GetSpline(SplinePtr* pointer)
    {
        return *(OdDbSpline**)pointer;
    }

    /// <summary>
    /// Read-only access that skips the copy-on-write step. Each element is 12 bytes, so index 2
    /// lies at byte 24 of the data.
    /// </summary>
    internal static OdDbFullSubentPath* ElementAt(FullSubentPathArray* array, uint index)
    {
        AssertIndex(array, index);
        return (OdDbFullSubentPath*)(*(byte**)array + index * 12u);
    }

    internal static SurfacePtr* InitSmartPtr(SurfacePtr* pointer)
    {
        *(void**)pointer = null;
        return pointer;
    }

    internal static OdDbSurface* GetSurface(SurfacePtr* pointer)
    {
        return *(OdDbSurface**)pointer;
    }

    /// <summary>
    /// The index is checked before CopyIfShared, and the copy happens before the address is taken.
    /// Without that order, a write through the result would show up in every array sharing the
    /// buffer. Elements are 4 bytes, so index 3 is at byte 12.
    /// </summary>
    internal static OdCmEntityColor* ElementAtForWrite(EntityColorArray* array, uint index)
    {
        AssertIndex(array, index);
        CopyIfShared(array);
        return (OdCmEntityColor*)(*(byte**)array + index * 4u);
    }

    internal static void MoveElements(int* pDestination, int* pSource, uint count)
    {
        // Shifting left by 2 turns an element count into bytes at 4 bytes per int, so count 5
        // moves 20 bytes. memmove copes with overlapping ranges.
        memmove(pDestination, pSource, count << 2);
    }

    internal static void Construct(int* pElement, int* value)
    {
        *pElement = *value;
    }

    internal static void Construct(int* pDestination, uint count, int* value)
    {
        // Fills the slots from the last one back to the first. With count 0 nothing is written.
        for (uint i = count; i > 0u; i--)
        {
            pDestination[i - 1u] = *value;
        }
    }

    internal static OdDb.SubentType GetSubentType(OdDbSubentId* subentId)
    {
        // The subentity type sits in the first 4 bytes of the 8-byte subentity id. This matches
        // the 8-byte stride that ElementAtForWrite uses for SubentIdArray.
        return *(OdDb.SubentType*)subentId;
    }

    internal static int GetSubentIndex(OdDbSubentId* subentId)
    {
        // The subentity index is the int at byte offset 4, just after the type.
        return *(int*)((byte*)subentId + 4);
    }

    internal static OdResult DeleteSubentPaths(MgSubentityOverrule* overrule, OdDbEntity* pSubject, FullSubentPathArray* paths)
    {
        try
        {
            // The managed overrule is looked up through the handle slot 20 bytes into the native
            // overrule. The subject is wrapped as an Entity and the native path array converted
            // for the managed call. Only Teigha.Runtime.Exception becomes an error code; any other
            // exception leaves this method.
            GetTarget((OverruleHandle*)((byte*)overrule + 20)).DeleteSubentPaths(
                (Entity)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject), ToFullSubentityPaths(paths));
        }
        catch (Teigha.Runtime.Exception e)
        {
            // The managed exception's ErrorStatus is passed back to native code as the result.
            return (OdResult)e.ErrorStatus;
        }
        return OdResult.eOk;
    }

    internal static OdResult BaseDeleteSubentPaths(MgSubentityOverrule* overrule, OdDbEntity* pSubject, FullSubentPathArray* paths)
    {
        // Skips the managed overrule and calls the native base behaviour with the same arguments.
        return SubentityOverrule_DeleteSubentPaths((OdDbSubentityOverrule*)overrule, pSubject, paths);
    }

    internal static OdResult TransformSubentPathsBy(MgSubentityOverrule* overrule, OdDbEntity* pSubject, FullSubentPathArray* paths, OdGeMatrix3d* xform)
    {
        try
        {
            // The matrix is built inside the try, so a Teigha exception raised during conversion
            // is also reported as an OdResult.
            Matrix3d matrix = new Matrix3d(xform);
            GetTarget((OverruleHandle*)((byte*)overrule + 20)).TransformSubentPathsBy(
                (Entity)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject), ToFullSubentityPaths(paths), matrix);
        }
        catch (Teigha.Runtime.Exception e)
        {
            return (OdResult)e.ErrorStatus;
        }
        return OdResult.eOk;
    }

    internal static OdResult BaseTransformSubentPathsBy(MgSubentityOverrule* overrule, OdDbEntity* pSubject, FullSubentPathArray* paths, OdGeMatrix3d* xform)
    {
        // Native base version of TransformSubentPathsBy, with no managed dispatch.
        return SubentityOverrule_TransformSubentPathsBy((OdDbSubentityOverrule*)overrule, pSubject, paths, xform);
    }

    internal static OdResult GetGripPointsAtSubentPath(MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdDbFullSubentPath* path, GripDataArray* grips, double curViewUnitSize, int gripSize, OdGeVector3d* curViewDir, uint bitflags)
    {
        try
        {
            // A single path arrives here, so it is wrapped directly from its address instead of
            // through ToFullSubentityPaths.
            Vector3d viewDirection = new Vector3d(curViewDir);
            FullSubentityPath subentPath = new FullSubentityPath(new IntPtr(path));
            // The native grip array is wrapped in a GripDataCollection, and bitflags is
            // reinterpreted as GetGripPointsFlags by way of int.
            GetTarget((OverruleHandle*)((byte*)overrule + 20)).GetGripPointsAtSubentPath(
                (Entity)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject), subentPath,
                new GripDataCollection(grips), curViewUnitSize, gripSize, viewDirection,
                (GetGripPointsFlags)(int)bitflags);
        }
        catch (Teigha.Runtime.Exception e)
        {
            return (OdResult)e.ErrorStatus;
        }
        return OdResult.eOk;
    }

    internal static OdResult BaseGetGripPointsAtSubentPath(MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdDbFullSubentPath* path, GripDataArray* grips, double curViewUnitSize, int gripSize, OdGeVector3d* curViewDir, uint bitflags)
    {
        return SubentityOverrule_GetGripPointsAtSubentPath((OdDbSubentityOverrule*)overrule, pSubject, path, grips, curViewUnitSize, gripSize, curViewDir, bitflags);
    }

    internal static OdResult MoveGripPointsAtSubentPaths(MgSubentityOverrule* overrule, OdDbEntity* pSubject, FullSubentPathArray* paths, GripAppDataArray* gripAppData, OdGeVector3d* offset, uint bitflags)
    {
        try
        {
            // The offset vector is converted to a managed displacement before dispatch.
            Vector3d displacement = new Vector3d(offset);
            // The grip app-data array is reinterpreted as a GripDataArray and wrapped with false
            // as the second argument. The flags are cast to MoveGripPointsFlags by way of int.
            GetTarget((OverruleHandle*)((byte*)overrule + 20)).MoveGripPointsAtSubentPaths(
                (Entity)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject), ToFullSubentityPaths(paths),
                new GripDataCollection((GripDataArray*)gripAppData, false), displacement,
                (MoveGripPointsFlags)(int)bitflags);
        }
        catch (Teigha.Runtime.Exception e)
        {
            return (OdResult)e.ErrorStatus;
        }
        return OdResult.eOk;
    }

    internal static OdResult BaseMoveGripPointsAtSubentPaths(MgSubentityOverrule* overrule, OdDbEntity* pSubject, FullSubentPathArray* paths, GripAppDataArray* gripAppData, OdGeVector3d* offset, uint bitflags)
    {
        return SubentityOverrule_MoveGripPointsAtSubentPaths((OdDbSubentityOverrule*)overrule, pSubject, paths, gripAppData, offset, bitflags);
    }

    internal static OdResult BaseGetSubentPathsAtGsMarker(MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdDb.SubentType type, int gsMark, OdGePoint3d* pickPoint, OdGeMatrix3d* viewXform, FullSubentPathArray* subentPaths, ObjectIdArray* pEntAndInsertStack)
    {
        // Only the base form of GetSubentPathsAtGsMarker appears here, forwarding straight to the
        // native subentity overrule.
        return SubentityOverrule_GetSubentPathsAtGsMarker((OdDbSubentityOverrule*)overrule, pSubject, type, gsMark, pickPoint, viewXform, subentPaths, pEntAndInsertStack);
    }

    internal static OdResult BaseGetGsMarkersAtSubentPath(MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdDbFullSubentPath* subPath, GsMarkerArray* gsMarkers)
    {
        // Forwards straight to the native base with the same marker array.
        return SubentityOverrule_GetGsMarkersAtSubentPath((OdDbSubentityOverrule*)overrule, pSubject, subPath, gsMarkers);
    }

    internal static OdResult BaseGetCompoundObjectTransform(MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdGeMatrix3d* xMat)
    {
        // Native base call that fills xMat for the subject.
        return SubentityOverrule_GetCompoundObjectTransform((OdDbSubentityOverrule*)overrule, pSubject, xMat);
    }

    internal static OdResult BaseGetSubentPathGeomExtents(MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdDbFullSubentPath* path, OdGeExtents3d* extents)
    {
        // Native base call that fills the extents for one path.
        return SubentityOverrule_GetSubentPathGeomExtents((OdDbSubentityOverrule*)overrule, pSubject, path, extents);
    }

    internal static OdResult BaseGetSubentClassId(MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdDbFullSubentPath* path, void* clsId)
    {
        // Native base call; the class-id target is passed through as an untyped pointer.
        return SubentityOverrule_GetSubentClassId((OdDbSubentityOverrule*)overrule, pSubject, path, clsId);
    }

    internal static void BaseSubentGripStatus(MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdDb.GripStat status, OdDbFullSubentPath* subentity)
    {
        // Native base call with no result, forwarding the grip status for one subentity.
        SubentityOverrule_SubentGripStatus((OdDbSubentityOverrule*)overrule, pSubject, status, subentity);
    }

    internal static OdDbObjectId* ElementAt(ObjectIdArray* array, uint index)
    {
        // Object id elements are 4 bytes wide, so index 2 lies at byte 8. This is read access with
        // no copy-on-write.
        AssertIndex(array, index);
        return (OdDbObjectId*)(*(byte**)array + index * 4u);
    }

    /// <summary>
    /// The flag is an int at byte offset 8, cleared to 0 here and set to 1 by SetFlag.
    /// </summary>
    internal static void ClearFlag(OverruleBase* overrule)
    {
        *(int*)((byte*)overrule + 8) = 0;
    }

    internal static void SetFlag(OverruleBase* overrule)
    {
        *(int*)((byte*)overrule + 8) = 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static OverruleHandle* SetTarget(OverruleHandle* handle, SubentityOverrule target)
    {
        // The handle's first field holds the IntPtr form of a GCHandle from AllocHandle. Only the
        // target changes, so the same slot stays valid. It must run after AllocHandle and before
        // FreeHandle.
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(void**)handle));
        gcHandle.Target = target;
        return handle;
    }

    [System.Security.SecuritySafeCritical]
    internal static SubentityOverrule GetTarget(OverruleHandle* handle)
    {
        // Returns null when SetTarget has not run yet. A target of another type makes the cast
        // throw InvalidCastException.
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(void**)handle));
        return (SubentityOverrule)gcHandle.Target;
    }

    internal static void AddRef(SubentityOverruleImpl* overrule)
    {
        // The impl's reference counter sits at byte offset 24. NumRefs below reads the same
        // counter.
        IncrementRefCount((OdRefCounter*)((byte*)overrule + 24));
    }

    internal static int NumRefs(SubentityOverruleImpl* overrule)
    {
        return GetRefCount((OdRefCounter*)((byte*)overrule + 24));
    }

    internal static MgSubentityOverrule* GetOverrule(SubentityOverrulePtr* pointer)
    {
        return *(MgSubentityOverrule**)pointer;
    }

    internal static void FreeSubentityOverrule(void* p)
    {
        // The storage is returned to the odrx allocator.
        odrxFree(p);
    }

    /// <summary>
    /// Stores pObject as is, with no query step and no reference change; mod does not affect the
    /// stored value.
    /// </summary>
    internal static SubentityOverrulePtr* InitSmartPtr(SubentityOverrulePtr* pointer, MgSubentityOverrule* pObject, OdRxObjMod mod)
    {
        *(MgSubentityOverrule**)pointer = pObject;
        return pointer;
    }

    internal static void DestroySubentityOverrule(MgSubentityOverrule* overrule)
    {
        // The managed-side and impl forms both tear down through DestroyOverruleBase.
        DestroyOverruleBase((OverruleBase*)overrule);
    }

    internal static void DestroySubentityOverrule(SubentityOverruleImpl* overrule)
    {
        DestroyOverruleBase((OverruleBase*)overrule);
    }

    internal static void DestroySubentityOverrule(OdDbSubentityOverrule* overrule)
    {
        // The native form tears down through DestroyRxOverrule instead.
        DestroyRxOverrule((OdRxOverrule*)overrule);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void FreeHandle(OverruleHandle* handle)
    {
        // After Free, the slot is set to null. A second call then passes a zero IntPtr to
        // GCHandle.FromIntPtr, which throws.
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(void**)handle));
        gcHandle.Free();
        *(void**)handle = null;
    }

    internal static void FreeSubentityOverruleImpl(void* p)
    {
        // Impl storage also goes back through odrxFree.
        odrxFree(p);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static OverruleHandle* AllocHandle(OverruleHandle* handle)
    {
        // A normal GCHandle is made with no target. Once SetTarget assigns a target, the handle
        // keeps it alive until FreeHandle.
        IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(void**)handle = pointer.ToPointer();
        return handle;
    }

    internal static OdGiShadowParameters* CopyShadowParameters(OdGiShadowParameters* target, OdGiShadowParameters* parms)
    {
        *(byte*)target = *(byte*)parms;
        *(int*)((byte*)target + 4) = *(int*)((byte*)parms + 4);
        *(ushort*)((byte*)target + 8) = *(ushort*)((byte*)parms + 8);
        *((byte*)target + 10) = *((byte*)parms + 10);
        return target;
    }

    internal static SunPtr* InitSmartPtr(SunPtr* pointer, OdRxObjectPtr* pObject)
    {
        *(void**)pointer = null;
        // Same clear-then-query pattern as the other InitSmartPtr overloads that take an
        // OdRxObjectPtr.
        AssignQueried(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static OdDbSun* GetSun(SunPtr* pointer)
    {
        // Returns the raw sun pointer from the smart pointer's first field.
        return *(OdDbSun**)pointer;
    }

    internal static SurfacePtr* InitSmartPtr(SurfacePtr* pointer, OdRxObjectPtr* pObject)
    {
        *(void**)pointer = null;
        // Clears the slot, then assigns the queried surface; the parameterless overload above only
        // clears.
        AssignQueried(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static OdDbSubentId* ElementAtForWrite(SubentIdArray* array, uint index)
    {
        AssertIndex(array, index);
        CopyIfShared(array);
        // Subentity ids are 8 bytes (type plus index), so index 1 starts at byte 8. Any shared
        // buffer is copied before the address is returned.
        return (OdDbSubentId*)(*(byte**)array + index * 8u);
    }

    internal static void DestroyArray(SubentIdArray* array)
    {
        // Releases the buffer through its header, 16 bytes before the data pointer.
        ReleaseBuffer((SubentIdArray.Buffer*)(*(byte**)array - 16));
    }

    internal static OdDbSurface* SurfaceTarget(SurfacePtr* pointer)
    {
        // Reads the same first field as GetSurface.
        return *(OdDbSurface**)pointer;
    }

    internal static NurbSurfaceArray.Buffer* GetBuffer(NurbSurfaceArray* array)
    {
        // GetBuffer and GetData undo each other: GetData(GetBuffer(a)) gives back the array's data
        // pointer.
        return (NurbSurfaceArray.Buffer*)(*(byte**)array - 16);
    }

    internal static SubentIdArray.Buffer* GetBuffer(SubentIdArray* array)
    {
        return (SubentIdArray.Buffer*)(*(byte**)array - 16);
    }

    internal static OdDbNurbSurface** GetData(NurbSurfaceArray.Buffer* buffer)
    {
        // The elements start right after the 16-byte header.
        return (OdDbNurbSurface**)((byte*)buffer + 16);
    }

    internal static void AddRef(NurbSurfaceArray.Buffer* buffer)
    {
        // The buffer's reference counter is the first field of its header.
        IncrementRefCount((OdRefCounter*)buffer);
    }

    internal static OdDbSubentId* GetData(SubentIdArray.Buffer* buffer)
    {
        return (OdDbSubentId*)((byte*)buffer + 16);
    }

    internal static void AddRef(SubentIdArray.Buffer* buffer)
    {
        IncrementRefCount((OdRefCounter*)buffer);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsShared(NurbSurfaceArray* array)
    {
        // Same shared-buffer test as the other IsShared overloads.
        return GetRefCount((OdRefCounter*)(*(byte**)array - 16)) > 1;
    }

    /// <summary>
    /// Nurb surface elements are plain pointers, so destroying a range takes no work.
    /// </summary>
    internal static void DestroyRange(OdDbNurbSurface** objects, uint count)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsShared(SubentIdArray* array)
    {
        return GetRefCount((OdRefCounter*)(*(byte**)array - 16)) > 1;
    }

    /// <summary>
    /// Subentity ids need no per-element cleanup either.
    /// </summary>
    internal static void DestroyRange(OdDbSubentId* objects, uint count)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SubentIdAllocatorUseRealloc()
    {
        // Subentity-id buffers report that realloc may be used, while the pointer, nurb-surface
        // and ObjectPtr allocators here report false.
        return true;
    }

    internal static void Destroy(OdDbSubentId* pObject)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NurbSurfaceAllocatorUseRealloc()
    {
        return false;
    }

    internal static void* DeleteSweepOptions(OdDbSweepOptions* options, uint flags)
    {
        // Destroys the contents first and frees the memory only when bit 0 of flags is set. The
        // same address is returned either way.
        DestroySweepOptions(options);
        if ((flags & 1u) != 0u)
        {
            delete(options);
        }
        return options;
    }

    internal static OdDbSymbolTableIterator* GetSymbolTableIterator(SymbolTableIteratorPtr* pointer)
    {
        return *(OdDbSymbolTableIterator**)pointer;
    }

    internal static int Od_stricmpW(ushort* str, ushort* str2)
    {
        // Calls the Win32 CompareStringW with flag 1 (NORM_IGNORECASE) and -1 lengths for
        // null-terminated strings. Subtracting 2 maps its results 1, 2 and 3 to -1, 0 and 1; a
        // failure result of 0 becomes -2.
        return CompareStringW(0u, 1u, (char*)str, -1, (char*)str2, -1) - 2;
    }

    internal static ushort* StringBuffer(OdString* str)
    {
        // Returns the string's character buffer as GetCStr gives it.
        return GetCStr(str);
    }

    internal static OdDbHardPointerId* InitHardPointerId(OdDbHardPointerId* id)
    {
        *(void**)id = null;
        return id;
    }

    internal static void DestroyGridProperty(OdGridProperty* property)
    {
        // Only the color member at byte offset 16 needs explicit destruction.
        DestroyCmColor((OdCmColor*)((byte*)property + 16));
    }

    internal static TablePtr* InitSmartPtr(TablePtr* pointer, OdRxObjectPtr* pObject)
    {
        *(void**)pointer = null;
        // Clear-then-query initialisation for the table smart pointer.
        AssignQueried(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static OdDbTable* GetTable(TablePtr* pointer)
    {
        return *(OdDbTable**)pointer;
    }

    internal static TableStylePtr* InitSmartPtr(TableStylePtr* pointer, OdRxObjectPtr* pObject)
    {
        *(void**)pointer = null;
        // Same pattern for the table style.
        AssignQueried(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static OdDbTableStyle* GetTableStyle(TableStylePtr* pointer)
    {
        return *(OdDbTableStyle**)pointer;
    }

    internal static TextStyleRecordPtr* InitSmartPtr(TextStyleRecordPtr* pointer, OdRxObjectPtr* pObject)
    {
        *(void**)pointer = null;
        // Same pattern for the text style record.
        AssignQueried(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static OdDbTextStyleTableRecord* GetTextStyleRecord(TextStyleRecordPtr* pointer)
    {
        return *(OdDbTextStyleTableRecord**)pointer;
    }

    internal static OdResult AddNewlyCreatedObject(OdTransactionImpl* transaction, OdDbObject* obj)
    {
        // Returns eOk without recording obj.
        return OdResult.eOk;
    }

    internal static OdDbTransactionManager* GetTransactionManager(OdTransactionImpl* transaction)
    {
        // The transaction manager pointer is stored at byte offset 4 of the transaction.
        return *(OdDbTransactionManager**)((byte*)transaction + 4);
    }

    internal static OdResult AddNewlyCreatedObject(OdMgOpenCloseTransaction* transaction, OdDbObject* obj)
    {
        return OdResult.eOk;
    }

    internal static OdDbTransactionManager* GetTransactionManager(OdMgOpenCloseTransaction* transaction)
    {
        // An open-close transaction has no manager, so callers get null and must handle it.
        return null;
    }

    /// <summary>
    /// Beginning and ending an open-close transaction do nothing.
    /// </summary>
    internal static void BeginOpenCloseTransaction(OdMgOpenCloseTransaction* transaction)
    {
    }

    internal static void EndOpenCloseTransaction(OdMgOpenCloseTransaction* transaction)
    {
    }

    internal static OdResult CommitOpenCloseTransaction(OdMgOpenCloseTransaction* transaction)
    {
        // Commit and abort both report success without acting on any object.
        return OdResult.eOk;
    }

    internal static OdResult AbortOpenCloseTransaction(OdMgOpenCloseTransaction* transaction)
    {
        return OdResult.eOk;
    }

    internal static OdTransaction* GetTopTransaction(OdDbTransactionManagerImpl* manager)
    {
        // The top transaction is embedded at byte 8 of the manager. The returned address points
        // inside the manager, so it lives only as long as the manager does.
        return (OdTransaction*)((byte*)manager + 8);
    }

    internal static OdResult AddNewlyCreatedObject(OdDbTransactionManagerImpl* manager, OdDbObject* obj, [MarshalAs(UnmanagedType.U1)] bool add)
    {
        // The add flag is ignored and success is always reported.
        return OdResult.eOk;
    }

    internal static OdResult QueueForGraphicsFlush(OdDbTransactionManagerImpl* manager, OdDbObject* pObject)
    {
        // Neither queueing nor flushing graphics does any work; both report eOk.
        return OdResult.eOk;
    }

    internal static OdResult FlushGraphics(OdDbTransactionManagerImpl* manager)
    {
        return OdResult.eOk;
    }

    internal static void Release(OdDbTransactionManager* manager)
    {
        // Each Release overload casts to OdRxObject and goes through ReleaseRxObject.
        ReleaseRxObject((OdRxObject*)manager);
    }

    internal static void Release(TransactionBase* transaction)
    {
        ReleaseRxObject((OdRxObject*)transaction);
    }

    internal static void Release(OdTransactionImpl* transaction)
    {
        ReleaseRxObject((OdRxObject*)transaction);
    }

    internal static void Release(OdTransaction* transaction)
    {
        ReleaseRxObject((OdRxObject*)transaction);
    }

    internal static OdRxClass* TransactionDesc()
    {
        // Class descriptors come from static fields.
        return s_transactionClass;
    }

    internal static OdRxClass* IsA(OdTransaction* transaction)
    {
        // IsA ignores the instance and returns the static class, so every instance reports the
        // same class.
        return s_transactionClass;
    }

    internal static OdRxObject* QueryX(OdTransaction* transaction, OdRxClass* protocolClass)
    {
        // Protocol lookup is delegated to QueryXImpl.
        return QueryXImpl(transaction, protocolClass);
    }

    internal static OdRxClass* OpenCloseTransactionDesc()
    {
        return s_openCloseTransactionClass;
    }

    internal static OdRxClass* IsA(OdMgOpenCloseTransaction* transaction)
    {
        // IsA for open-close transactions likewise returns the static class and ignores the
        // instance.
        return s_openCloseTransactionClass;
    }

    internal static OdRxObject* QueryX(OdMgOpenCloseTransaction* transaction, OdRxClass* protocolClass)
    {
        return QueryXImpl(transaction, protocolClass);
    }

    internal static OdRxClass* TransactionManagerDesc()
    {
        return s_transactionManagerClass;
    }

    internal static OdRxClass* IsA(OdDbTransactionManager* manager)
    {
        // Every manager instance reports the same static class.
        return s_transactionManagerClass;
    }

    internal static OdRxObject* QueryX(OdDbTransactionManager* manager, OdRxClass* protocolClass)
    {
        return QueryXImpl(manager, protocolClass);
    }

    internal static OpenCloseTransactionPtr* InitSmartPtr(OpenCloseTransactionPtr* pointer, OdMgOpenCloseTransaction* pObject, OdRxObjMod mod)
    {
        *(OdMgOpenCloseTransaction**)pointer = pObject;
        return pointer;
    }

    internal static OpenCloseTransactionPtr* InitSmartPtr(OpenCloseTransactionPtr* pointer, OdRxObjectPtr* pObject)
    {
        *(void**)pointer = null;
        AssignQueried(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static OdMgOpenCloseTransaction* GetTransaction(OpenCloseTransactionPtr* pointer)
    {
        return *(OdMgOpenCloseTransaction**)pointer;
    }

    internal static OdMgOpenCloseTransaction* TransactionTarget(OpenCloseTransactionPtr* pointer)
    {
        // Reads the same first field as GetTransaction.
        return *(OdMgOpenCloseTransaction**)pointer;
    }

    /// <summary>
    /// Beginning and ending a base transaction do nothing.
    /// </summary>
    internal static void BeginTransaction(TransactionBase* transaction)
    {
    }

    internal static void EndTransaction(TransactionBase* transaction)
    {
    }

    internal static void AddRef(RefCountedTransaction* transaction)
    {
        // The transaction's reference counter is at offset 4, while the manager's is at offset 16.
        IncrementRefCount((OdRefCounter*)((byte*)transaction + 4));
    }

    internal static int NumRefs(RefCountedTransaction* transaction)
    {
        return GetRefCount((OdRefCounter*)((byte*)transaction + 4));
    }

    internal static void AddRef(RefCountedTransactionManager* manager)
    {
        IncrementRefCount((OdRefCounter*)((byte*)manager + 16));
    }

    internal static int NumRefs(RefCountedTransactionManager* manager)
    {
        return GetRefCount((OdRefCounter*)((byte*)manager + 16));
    }

    internal static OdDbTransactionManagerImpl* GetTransactionManagerImpl(TransactionManagerImplPtr* pointer)
    {
        // Returns the raw impl pointer from the smart pointer's first field.
        return *(OdDbTransactionManagerImpl**)pointer;
    }

    internal static void DestroyArray(ObjectPtrArray* array)
    {
        // Releases the ObjectPtr buffer through its header 16 bytes before the data.
        ReleaseBuffer((ObjectPtrArray.Buffer*)(*(byte**)array - 16));
    }

    internal static void FreeTransaction(void* p)
    {
        // Transaction and manager storage both go back through odrxFree.
        odrxFree(p);
    }

    internal static void FreeTransactionManager(void* p)
    {
        odrxFree(p);
    }

    internal static TransactionManagerImplPtr* InitSmartPtr(TransactionManagerImplPtr* pointer, OdDbTransactionManagerImpl* pObject, OdRxObjMod mod)
    {
        *(OdDbTransactionManagerImpl**)pointer = pObject;
        return pointer;
    }

    internal static ObjectPtrArray.Buffer* GetBuffer(ObjectPtrArray* array)
    {
        // The header sits 16 bytes before the data, as for the other arrays.
        return (ObjectPtrArray.Buffer*)(*(byte**)array - 16);
    }

    internal static ObjectPtr* GetData(ObjectPtrArray.Buffer* buffer)
    {
        return (ObjectPtr*)((byte*)buffer + 16);
    }

    internal static void AddRef(ObjectPtrArray.Buffer* buffer)
    {
        IncrementRefCount((OdRefCounter*)buffer);
    }

    internal static void Release(OdMgOpenCloseTransaction* transaction)
    {
        ReleaseRxObject((OdRxObject*)transaction);
    }

    internal static void Release(RefCountedTransaction* transaction)
    {
        ReleaseRxObject((OdRxObject*)transaction);
    }

    internal static ObjectPtr* Assign(ObjectPtr* pointer, ObjectPtr* pObject)
    {
        // Assigns through AssignObject using the source's raw object pointer.
        AssignObject(pointer, *(OdDbObject**)pObject);
        return pointer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreEqual(ObjectPtr* pointer, ObjectPtr* pObject)
    {
        // Compares raw pointers, so this tests identity, not object contents.
        return *(void**)pointer == *(void**)pObject;
    }

    internal static void FreeObjectArray(void* p)
    {
        odrxFree(p);
    }

    internal static void FreeObjectPtr(void* p)
    {
        odrxFree(p);
    }

    internal static ObjectPtrArray* Assign(ObjectPtrArray* array, ObjectPtrArray* source)
    {
        // The source buffer's count goes up before the old buffer is released. For a
        // self-assignment with count 1, this order gives 2 and then 1; releasing first would drop
        // the count to 0 before the increment.
        IncrementRefCount((OdRefCounter*)(*(byte**)source - 16));
        ReleaseBuffer((ObjectPtrArray.Buffer*)(*(byte**)array - 16));
        *(void**)array = *(void**)source;
        return array;
    }

    internal static ObjectPtr* GetElements(ObjectPtrArray* array)
    {
        // Returns the data pointer, which points at the first element.
        return *(ObjectPtr**)array;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsShared(ObjectPtrArray* array)
    {
        return GetRefCount((OdRefCounter*)(*(byte**)array - 16)) > 1;
    }

    internal static void Move(ObjectPtr* pDestination, ObjectPtr* pSource, uint count)
    {
        byte* destination = (byte*)pDestination;
        byte* source = (byte*)pSource;
        // When the destination starts inside the source range after its start, the copy runs
        // backward so no source element is overwritten before it is read. With source 0x100,
        // destination 0x104 and count 3, the offsets visited are 8, 4 and 0; any other layout
        // copies forward.
        if (destination > source && destination < source + count * 4u)
        {
            for (uint i = count; i > 0u; i--)
            {
                uint offset = (i - 1u) * 4u;
                AssignObject((ObjectPtr*)(destination + offset), *(OdDbObject**)(source + offset));
            }
        }
        else
        {
            for (uint i = 0u; i < count; i++)
            {
                uint offset = i * 4u;
                AssignObject((ObjectPtr*)(destination + offset), *(OdDbObject**)(source + offset));
            }
        }
    }

    internal static void Construct(ObjectPtr* pObject)
    {
        // The flag records whether the slot was cleared. If the try body does not complete, the
        // finally block passes the storage to delete.
        bool constructed = false;
        try
        {
            if (pObject != null)
            {
                *(void**)pObject = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pObject, pObject);
            }
        }
    }

    internal static void DestroyRange(ObjectPtr* objects, uint count)
    {
        // Destroys ObjectPtr elements from last to first with a 4-byte stride.
        for (uint i = count; i > 0u; i--)
        {
            Destroy((ObjectPtr*)((byte*)objects + (i - 1u) * 4u));
        }
    }

    internal static void ReleaseOldBuffer(ObjectPtrArray.reallocator* reallocator)
    {
        // Same reallocator rule: a zero first byte releases the buffer stored at offset 4.
        if (*(byte*)reallocator == 0)
        {
            ReleaseBuffer(*(ObjectPtrArray.Buffer**)((byte*)reallocator + 4));
        }
    }

    internal static OdDbObject* GetObject(ObjectPtr* pointer)
    {
        // Returns the raw object pointer held by the ObjectPtr.
        return *(OdDbObject**)pointer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreEqual(ObjectPtr* pointer, void* pObject)
    {
        // Compares against a raw address, testing identity only.
        return *(void**)pointer == pObject;
    }

    internal static void Copy(ObjectPtr* pDestination, ObjectPtr* pSource, uint count)
    {
        // Assigns front to back with no overlap check, unlike Move.
        for (uint i = 0u; i < count; i++)
        {
            uint offset = i * 4u;
            AssignObject((ObjectPtr*)((byte*)pDestination + offset), *(OdDbObject**)((byte*)pSource + offset));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ObjectPtrAllocatorUseRealloc()
    {
        // ObjectPtr buffers report that realloc is not used.
        return false;
    }

    internal static OdResult TransformBy(MgTransformOverrule* overrule, OdDbEntity* pSubject, OdGeMatrix3d* xform)
    {
        try
        {
            Matrix3d matrix = new Matrix3d(xform);
            // The managed transform overrule is found through the root 20 bytes into the native
            // overrule. A Teigha exception becomes its ErrorStatus.
            GetTransformOverrule((TransformOverruleRoot*)((byte*)overrule + 20)).TransformBy(
                (Entity)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject), matrix);
        }
        catch (Teigha.Runtime.Exception e)
        {
            return (OdResult)e.ErrorStatus;
        }
        return OdResult.eOk;
    }

    internal static OdResult GetTransformedCopy(MgTransformOverrule* overrule, OdDbEntity* pSubject, OdGeMatrix3d* xform, EntityPtr* pEnt)
    {
        try
        {
            Matrix3d matrix = new Matrix3d(xform);
            // The native entity behind the managed copy is taken with GetImpObj and stored into
            // the caller's EntityPtr through AssignEntity.
            OdDbEntity* copy = GetTransformOverrule((TransformOverruleRoot*)((byte*)overrule + 20)).GetTransformedCopy(
                (Entity)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject), matrix).GetImpObj();
            AssignEntity(pEnt, copy);
        }
        catch (Teigha.Runtime.Exception e)
        {
            return (OdResult)e.ErrorStatus;
        }
        return OdResult.eOk;
    }

    internal static OdResult Explode(MgTransformOverrule* overrule, OdDbEntity* pSubject, RxObjectPtrArray* entitySet)
    {
        try
        {
            // The native entity set is wrapped as a DBObjectCollection with false as the second
            // argument, so the managed overrule fills that same native array.
            IntPtr entities = new IntPtr(entitySet);
            GetTransformOverrule((TransformOverruleRoot*)((byte*)overrule + 20)).Explode(
                (Entity)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject), new DBObjectCollection(entities, false));
        }
        catch (Teigha.Runtime.Exception e)
        {
            return (OdResult)e.ErrorStatus;
        }
        return OdResult.eOk;
    }

    internal static OdResult BaseTransformBy(MgTransformOverrule* overrule, OdDbEntity* pSubject, OdGeMatrix3d* xform)
    {
        // Native base transform, used when the managed overrule defers.
        return TransformOverrule_TransformBy((OdDbTransformOverrule*)overrule, pSubject, xform);
    }

    internal static OdResult BaseGetTransformedCopy(MgTransformOverrule* overrule, OdDbEntity* pSubject, OdGeMatrix3d* xform, EntityPtr* pEnt)
    {
        // Native base copy, written into pEnt by the native code.
        return TransformOverrule_GetTransformedCopy((OdDbTransformOverrule*)overrule, pSubject, xform, pEnt);
    }

    internal static OdResult BaseExplode(MgTransformOverrule* overrule, OdDbEntity* pSubject, RxObjectPtrArray* entitySet)
    {
        // Native base explode into the same entity set.
        return TransformOverrule_Explode((OdDbTransformOverrule*)overrule, pSubject, entitySet);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool BaseCloneMeForDragging(MgTransformOverrule* overrule, OdDbEntity* pSubject)
    {
        // Native base decision on cloning the entity for dragging.
        return TransformOverrule_CloneMeForDragging((OdDbTransformOverrule*)overrule, pSubject);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool BaseHideMeForDragging(MgTransformOverrule* overrule, OdDbEntity* pSubject)
    {
        // Native base decision on hiding the entity while dragging.
        return TransformOverrule_HideMeForDragging((OdDbTransformOverrule*)overrule, pSubject);
    }

    /// <summary>
    /// The transform overrule keeps its flag as an int at offset 8, the same place as OverruleBase.
    /// </summary>
    internal static void ClearFlag(TransformOverruleBase* overrule)
    {
        *(int*)((byte*)overrule + 8) = 0;
    }
}

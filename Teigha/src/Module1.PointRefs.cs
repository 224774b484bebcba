/*
 * Connects native drawing-database objects to managed wrappers by reading and writing raw memory
 * at fixed byte offsets. TransformOverruleRoot and PointRefRoot slots hold a GCHandle to a managed
 * TransformOverrule or PointRef. AllocHandle creates an empty handle, AssignHandleTarget fills it,
 * GetTransformOverrule or GetPointRef reads it, and FreeHandle releases it and zeroes the slot, so
 * callers must follow that order. The OdDbMgdPointRef and OdMgDevice callbacks find their root
 * slot 4 bytes into the native object, forward the call to the managed object, and copy results
 * back into native memory. The remaining helpers read smart-pointer slots, manage
 * reference-counted handle arrays whose counter sits 16 bytes before the data, and unpack colour,
 * transparency and device-rectangle fields.
 */
using Teigha.DatabaseServices;

internal partial class Module1 {
    /// <summary>
    /// Overwrites the 32-bit count at byte offset 8 with 1 without reading the old value.
    /// </summary>
    internal static unsafe void InitRefCounter(etc* obj) {
        *(int*)((byte*)obj + 8) = 1;
    }

    /// <summary>
    /// The slot must already hold a handle from AllocHandle, because GCHandle.FromIntPtr throws
    /// InvalidOperationException on IntPtr.Zero. The root is returned unchanged so the call can be
    /// chained.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe TransformOverruleRoot* AssignHandleTarget(TransformOverruleRoot* root, Teigha.DatabaseServices.TransformOverrule overrule) {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(*(System.IntPtr*)root);
        // Setting Target on this local copy still updates the handle in the slot, because every
        // copy of a GCHandle refers to the same handle-table entry.
        handle.Target = overrule;
        return root;
    }

    /// <summary>
    /// Casts the handle's target back to TransformOverrule. An empty handle yields null, and a
    /// target of another type throws InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.DatabaseServices.TransformOverrule GetTransformOverrule(TransformOverruleRoot* root) {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(*(System.IntPtr*)root);
        return (Teigha.DatabaseServices.TransformOverrule)handle.Target;
    }

    /// <summary>
    /// For ete the counter sits at byte offset 24, while for eyv it sits at offset 8. AddRef and
    /// NumRefs must use the same offset to act on the same counter.
    /// </summary>
    internal static unsafe void AddRef(ete* obj) {
        abqq((OdRefCounter*)((byte*)obj + 24));
    }

    internal static unsafe int NumRefs(ete* obj) {
        return abqp((OdRefCounter*)((byte*)obj + 24));
    }

    /// <summary>
    /// Returns the raw pointer held in the holder's first slot.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.MgTransformOverrule* GetObjectPointer(etf* pointer) {
        return *(Teigha.DatabaseServices.MgTransformOverrule**)pointer;
    }

    /// <summary>
    /// Hands the block to odrxFree. Any GCHandle stored in a root block is released only by
    /// FreeHandle, so FreeHandle has to run before the root's memory is freed.
    /// </summary>
    internal static unsafe void FreeTransformOverruleMemory(void* p) {
        odrxFree(p);
    }

    /// <summary>
    /// Writes pObject into the first slot and returns the same holder.
    /// </summary>
    internal static unsafe etf* AttachObject(etf* pointer, Teigha.DatabaseServices.MgTransformOverrule* pObject, OdRxObjMod mode) {
        *(Teigha.DatabaseServices.MgTransformOverrule**)pointer = pObject;
        return pointer;
    }

    /// <summary>
    /// Both ReleaseObject overloads pass the same address, reinterpreted as etc*, to zcn.
    /// </summary>
    internal static unsafe void ReleaseObject(Teigha.DatabaseServices.MgTransformOverrule* obj) {
        zcn((etc*)obj);
    }

    internal static unsafe void ReleaseObject(ete* obj) {
        zcn((etc*)obj);
    }

    internal static unsafe void DestroyBase(OdDbTransformOverrule* overrule) {
        aegv((OdRxOverrule*)overrule);
    }

    /// <summary>
    /// After Free, the slot is set to IntPtr.Zero. A later lookup or a second FreeHandle then
    /// throws InvalidOperationException in FromIntPtr instead of reaching a freed handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static unsafe void FreeHandle(TransformOverruleRoot* root) {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(*(System.IntPtr*)root);
        handle.Free();
        *(System.IntPtr*)root = System.IntPtr.Zero;
    }

    internal static unsafe void FreeTransformOverruleRootMemory(void* p) {
        odrxFree(p);
    }

    /// <summary>
    /// GCHandle.Alloc(null) creates a Normal handle with no target. AssignHandleTarget fills in the
    /// target later. Whatever value the slot held before is overwritten.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical]
    internal static unsafe TransformOverruleRoot* AllocHandle(TransformOverruleRoot* root) {
        System.IntPtr handle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null));
        *(System.IntPtr*)root = handle;
        return root;
    }

    /// <summary>
    /// Clears the slot before calling zdo, so zdo starts from an empty holder. The object handed
    /// over is the OdRxObject* read from the source's first slot. Every InitFromObjectPtr overload
    /// below follows this same pattern with its own helper.
    /// </summary>
    internal static unsafe rz* InitFromObjectPtr(rz* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zdo(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe OdDbUCSTableRecord* GetObjectPointer(rz* pointer) {
        return *(OdDbUCSTableRecord**)pointer;
    }

    /// <summary>
    /// GetObjectPointer, ArrowOperator and ConvertToPointer for wf all return the same first-slot
    /// value.
    /// </summary>
    internal static unsafe OdDbUnderlayItem* GetObjectPointer(wf* pointer) {
        return *(OdDbUnderlayItem**)pointer;
    }

    internal static unsafe OdDbUnderlayItem* ArrowOperator(wf* pointer) {
        return *(OdDbUnderlayItem**)pointer;
    }

    internal static unsafe wi* AttachObject(wi* pointer, OdDbDgnUnderlayItem* pObject, OdRxObjMod mode) {
        *(OdDbDgnUnderlayItem**)pointer = pObject;
        return pointer;
    }

    internal static unsafe wk* InitFromObjectPtr(wk* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zer(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe OdDbDwfDefinition* GetObjectPointer(wk* pointer) {
        return *(OdDbDwfDefinition**)pointer;
    }

    internal static unsafe wl* InitFromObjectPtr(wl* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zet(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe OdDbDgnDefinition* GetObjectPointer(wl* pointer) {
        return *(OdDbDgnDefinition**)pointer;
    }

    internal static unsafe OdDbUnderlayItem* ConvertToPointer(wf* pointer) {
        return *(OdDbUnderlayItem**)pointer;
    }

    /// <summary>
    /// Leaves the holder empty by writing a null pointer into its first slot.
    /// </summary>
    internal static unsafe wg* InitEmptyPtr(wg* pointer) {
        *(void**)pointer = null;
        return pointer;
    }

    internal static unsafe OdDbUnderlayFile* GetObjectPointer(wg* pointer) {
        return *(OdDbUnderlayFile**)pointer;
    }

    internal static unsafe OdGiRasterImage* GetObjectPointer(ni* pointer) {
        return *(OdGiRasterImage**)pointer;
    }

    internal static unsafe void* DeletingDestructor(OdUnderlayLayer* layer, uint flags) {
        ahdg(layer);
        if ((flags & 1u) != 0) {
            @delete((void*)layer);
        }
        return (void*)layer;
    }

    internal static unsafe wn* InitFromObjectPtr(wn* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zgz(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe OdDbDwfReference* GetObjectPointer(wn* pointer) {
        return *(OdDbDwfReference**)pointer;
    }

    internal static unsafe wo* InitFromObjectPtr(wo* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zhb(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe OdDbDgnReference* GetObjectPointer(wo* pointer) {
        return *(OdDbDgnReference**)pointer;
    }

    /// <summary>
    /// Returns the data pointer stored in the array's first slot.
    /// </summary>
    internal static unsafe OdGePoint2d* GetArrayData(od* array) {
        return *(OdGePoint2d**)array;
    }

    internal static unsafe rv* InitFromObjectPtr(rv* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zic(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe rx* InitFromObjectPtr(rx* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        ziy(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe OdDbViewTableRecord* GetObjectPointer(rx* pointer) {
        return *(OdDbViewTableRecord**)pointer;
    }

    /// <summary>
    /// The end pointer is captured before zjd runs. zjg is then called again rather than reused, so
    /// zjc receives the begin value as it stands after zjd, followed by the half-open range [first,
    /// afterLast).
    /// </summary>
    internal static unsafe void AssignRange(nk* array, byte* first, byte* afterLast) {
        byte* end = zjh(array);
        zjd(array, zjg(array), end);
        zjc(array, zjg(array), first, afterLast);
    }

    internal static unsafe byte* Begin(nk* array) {
        return zjg(array);
    }

    internal static unsafe byte* End(nk* array) {
        return zjh(array);
    }

    /// <summary>
    /// Uses memmove, so overlapping ranges are copied correctly. Because the pointers are byte*,
    /// numElements counts bytes.
    /// </summary>
    internal static unsafe void CopyBytes(byte* pDestination, byte* pSource, uint numElements) {
        memmove((void*)pDestination, (void*)pSource, numElements);
    }

    /// <summary>
    /// A growLength of 0 is replaced with 8 before oju is called. The stored data pointer lies 16
    /// bytes past the block oju returns: if oju returns address A, the slot holds A+16.
    /// </summary>
    internal static unsafe ob* InitArray(ob* array, uint physicalLength, int growLength) {
        *(byte**)array = null;
        if (growLength == 0) {
            growLength = 8;
        }
        *(byte**)array = (byte*)oju(physicalLength, growLength) + 16;
        return array;
    }

    internal static unsafe ut* InitFromObjectPtr(ut* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zka(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe OdDbWipeout* GetObjectPointer(ut* pointer) {
        return *(OdDbWipeout**)pointer;
    }

    internal static unsafe um* InitFromObjectPtr(um* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zko(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe OdDbXline* GetObjectPointer(um* pointer) {
        return *(OdDbXline**)pointer;
    }

    internal static unsafe vk* InitFromObjectPtr(vk* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zlc(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe OdDbXrecord* GetObjectPointer(vk* pointer) {
        return *(OdDbXrecord**)pointer;
    }

    /// <summary>
    /// Passes the graph to agdo as an OdDbGraph* and casts the result to the node type.
    /// </summary>
    internal static unsafe OdDbXrefGraphNode* GetRootNode(OdDbXrefGraph* graph) {
        return (OdDbXrefGraphNode*)agdo((OdDbGraph*)graph);
    }

    /// <summary>
    /// The database pointer is read from byte offset 4 of the node.
    /// </summary>
    internal static unsafe OdDbDatabase* GetDatabase(OdDbXrefGraphNode* node) {
        return *(OdDbDatabase**)((byte*)node + 4);
    }

    /// <summary>
    /// The mode is a 32-bit int at byte offset 4. SetOsnapMode writes to the same offset.
    /// </summary>
    internal static unsafe OdDb.OsnapMode GetOsnapMode(OdDbOsnapPointRef* pointRef) {
        return (OdDb.OsnapMode)(*(int*)((byte*)pointRef + 4));
    }

    internal static unsafe void SetOsnapMode(OdDbOsnapPointRef* pointRef, OdDb.OsnapMode osnapMode) {
        *(int*)((byte*)pointRef + 4) = (int)osnapMode;
    }

    /// <summary>
    /// The near-osnap value is a double at byte offset 40, shared with SetNearOsnap.
    /// </summary>
    internal static unsafe double GetNearOsnap(OdDbOsnapPointRef* pointRef) {
        return *(double*)((byte*)pointRef + 40);
    }

    internal static unsafe void SetNearOsnap(OdDbOsnapPointRef* pointRef, double nearOsnap) {
        *(double*)((byte*)pointRef + 40) = nearOsnap;
    }

    /// <summary>
    /// Copies three doubles from offsets 48, 56 and 64 into point's offsets 0, 8 and 16. It returns
    /// point so the caller can use the result directly.
    /// </summary>
    internal static unsafe OdGePoint3d* GetOsnapPoint(OdDbOsnapPointRef* pointRef, OdGePoint3d* point) {
        *(double*)point = *(double*)((byte*)pointRef + 48);
        *(double*)((byte*)point + 8) = *(double*)((byte*)pointRef + 48 + 8);
        *(double*)((byte*)point + 16) = *(double*)((byte*)pointRef + 48 + 16);
        return point;
    }

    /// <summary>
    /// ConvertToPointer, ArrowOperator and DereferenceOperator for eyl return this same first-slot
    /// pointer.
    /// </summary>
    internal static unsafe OdDbOsnapPointRef* GetObjectPointer(eyl* pointer) {
        return *(OdDbOsnapPointRef**)pointer;
    }

    internal static unsafe eyk* InitFromObjectPtr(eyk* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zmu(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe OdDbDimAssoc* GetObjectPointer(eyk* pointer) {
        return *(OdDbDimAssoc**)pointer;
    }

    internal static unsafe OdDbOsnapPointRef* ConvertToPointer(eyl* pointer) {
        return *(OdDbOsnapPointRef**)pointer;
    }

    /// <summary>
    /// Asks the managed PointRef for its point and writes x, y and z into pnt_wcs at offsets 0, 8
    /// and 16. eOk is returned whenever EvalPoint returns. No exception is caught, so a throw from
    /// the managed side propagates to the caller.
    /// </summary>
    internal static unsafe OdResult EvalPoint(Teigha.DatabaseServices.OdDbMgdPointRef* nativeRef, OdGePoint3d* pnt_wcs) {
        Teigha.Geometry.Point3d point = GetPointRef((PointRefRoot*)((byte*)nativeRef + 4)).EvalPoint();
        *(double*)pnt_wcs = point.x;
        *(double*)((byte*)pnt_wcs + 8) = point.y;
        *(double*)((byte*)pnt_wcs + 16) = point.z;
        return OdResult.eOk;
    }

    /// <summary>
    /// uva is first given the number of paths. For each index, uvy and uvw run before the element
    /// is written. An empty result passes 0 to uva and writes nothing.
    /// </summary>
    internal static unsafe OdResult GetEntities(Teigha.DatabaseServices.OdDbMgdPointRef* nativeRef, mw* ents, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool getLastPtRef) {
        Teigha.DatabaseServices.FullSubentityPath[] paths = GetPointRef((PointRefRoot*)((byte*)nativeRef + 4)).GetEntities(getLastPtRef);
        uva(ents, (uint)paths.Length);
        for (int index = 0; index < paths.Length; index++) {
            uvy(ents, (uint)index);
            uvw(ents);
            // The data pointer is re-read on each pass, after uvy and uvw, and elements are 12
            // bytes apart. For example, index 2 is written at data + 24.
            System.IntPtr target = new System.IntPtr(*(byte**)ents + index * 12);
            paths[index].CopyToUnmanagedObject(target);
        }
        return OdResult.eOk;
    }

    internal static unsafe OdResult UpdateXrefSubentPath(Teigha.DatabaseServices.OdDbMgdPointRef* nativeRef) {
        GetPointRef((PointRefRoot*)((byte*)nativeRef + 4)).UpdateXrefSubentPath();
        return OdResult.eOk;
    }

    /// <summary>
    /// The native idMap address is wrapped in an IdMapping with false as its second argument and
    /// passed to the managed UpdateSubentPath.
    /// </summary>
    internal static unsafe OdResult UpdateSubentPath(Teigha.DatabaseServices.OdDbMgdPointRef* nativeRef, OdDbIdMapping* idMap) {
        System.IntPtr mapping = new System.IntPtr((void*)idMap);
        GetPointRef((PointRefRoot*)((byte*)nativeRef + 4)).UpdateSubentPath(new Teigha.DatabaseServices.IdMapping(mapping, false));
        return OdResult.eOk;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsGeomErased(Teigha.DatabaseServices.OdDbMgdPointRef* nativeRef) {
        return GetPointRef((PointRefRoot*)((byte*)nativeRef + 4)).IsGeomErased();
    }

    /// <summary>
    /// Each native id array is wrapped in an ObjectIdCollection with false as its second argument.
    /// ids1 becomes the first argument and ids2 the second; the order in which the two IntPtr
    /// values are built makes no difference.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsXrefObj(Teigha.DatabaseServices.OdDbMgdPointRef* nativeRef, mo* ids1, mo* ids2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isMainObj) {
        System.IntPtr first;
        System.IntPtr second = new System.IntPtr((void*)ids2);
        first = new System.IntPtr((void*)ids1);
        return GetPointRef((PointRefRoot*)((byte*)nativeRef + 4)).IsXrefObj(new Teigha.DatabaseServices.ObjectIdCollection(first, false), new Teigha.DatabaseServices.ObjectIdCollection(second, false), isMainObj);
    }

    internal static unsafe void UpdateDueToMirror(Teigha.DatabaseServices.OdDbMgdPointRef* nativeRef, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inMirror) {
        GetPointRef((PointRefRoot*)((byte*)nativeRef + 4)).UpdateDueToMirror(inMirror);
    }

    internal static unsafe void DwgInFields(Teigha.DatabaseServices.OdDbMgdPointRef* nativeRef, OdDbDwgFiler* filer) {
    }

    internal static unsafe void DwgOutFields(Teigha.DatabaseServices.OdDbMgdPointRef* nativeRef, OdDbDwgFiler* filer) {
    }

    internal static unsafe void DxfOutFields(Teigha.DatabaseServices.OdDbMgdPointRef* nativeRef, OdDbDxfFiler* filer) {
    }

    internal static unsafe OdResult DxfInFields(Teigha.DatabaseServices.OdDbMgdPointRef* nativeRef, OdDbDxfFiler* filer) {
        return OdResult.eNotImplemented;
    }

    /// <summary>
    /// Works the same way as the TransformOverrule overload: the slot must hold a live handle from
    /// AllocHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static unsafe PointRefRoot* AssignHandleTarget(PointRefRoot* root, Teigha.DatabaseServices.PointRef pointRef) {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(*(System.IntPtr*)root);
        handle.Target = (object)pointRef;
        return root;
    }

    /// <summary>
    /// Every OdDbMgdPointRef callback above reaches its managed object through this method. Once
    /// FreeHandle has zeroed the slot, FromIntPtr throws InvalidOperationException here.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.DatabaseServices.PointRef GetPointRef(PointRefRoot* root) {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(*(System.IntPtr*)root);
        return (Teigha.DatabaseServices.PointRef)handle.Target;
    }

    /// <summary>
    /// For eyv the counter sits at byte offset 8. NumRefs reads the same address.
    /// </summary>
    internal static unsafe void AddRef(eyv* obj) {
        abqq((OdRefCounter*)((byte*)obj + 8));
    }

    internal static unsafe int NumRefs(eyv* obj) {
        return abqp((OdRefCounter*)((byte*)obj + 8));
    }

    internal static unsafe Teigha.DatabaseServices.OdDbMgdPointRef* GetObjectPointer(eyw* pointer) {
        return *(Teigha.DatabaseServices.OdDbMgdPointRef**)pointer;
    }

    internal static unsafe void FreePointRefMemory(void* p) {
        odrxFree(p);
    }

    internal static unsafe eyw* AttachObject(eyw* pointer, Teigha.DatabaseServices.OdDbMgdPointRef* pObject, OdRxObjMod mode) {
        *(Teigha.DatabaseServices.OdDbMgdPointRef**)pointer = pObject;
        return pointer;
    }

    /// <summary>
    /// Passes the point ref to abqt as an OdRxObject*.
    /// </summary>
    internal static unsafe void DestroyBase(OdDbPointRef* pointRef) {
        abqt((OdRxObject*)pointRef);
    }

    /// <summary>
    /// Follows the same contract as the TransformOverrule AllocHandle: a Normal handle with a null
    /// target, written over the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecuritySafeCritical]
    internal static unsafe PointRefRoot* AllocHandle(PointRefRoot* root) {
        System.IntPtr handle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null));
        *(System.IntPtr*)root = handle;
        return root;
    }

    /// <summary>
    /// Zeroes the slot after Free so that later lookups fail in FromIntPtr instead of reaching a
    /// freed handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static unsafe void FreeHandle(PointRefRoot* root) {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(*(System.IntPtr*)root);
        handle.Free();
        *(System.IntPtr*)root = System.IntPtr.Zero;
    }

    internal static unsafe void FreePointRefRootMemory(void* p) {
        odrxFree(p);
    }

    /// <summary>
    /// Returns an address inside pointRef, not a copy, so the path is valid only as long as
    /// pointRef lives. The main path starts at offset 8 and the intersect path at offset 24.
    /// </summary>
    internal static unsafe OdDbXrefFullSubentPath* GetMainEntity(OdDbOsnapPointRef* pointRef) {
        return (OdDbXrefFullSubentPath*)((byte*)pointRef + 8);
    }

    internal static unsafe OdDbXrefFullSubentPath* GetIntersectEntity(OdDbOsnapPointRef* pointRef) {
        return (OdDbXrefFullSubentPath*)((byte*)pointRef + 24);
    }

    /// <summary>
    /// Unlike the two path accessors, this reads a stored pointer at offset 72 rather than
    /// returning an embedded address.
    /// </summary>
    internal static unsafe OdDbOsnapPointRef* GetLastPointRef(OdDbOsnapPointRef* pointRef) {
        return *(OdDbOsnapPointRef**)((byte*)pointRef + 72);
    }

    /// <summary>
    /// The index is passed to zpn before the element address is formed. Handles are 8 bytes each,
    /// so index 3 resolves to data + 24 bytes.
    /// </summary>
    internal static unsafe OdDbHandle* GetAt(eze* handles, uint index) {
        zpn(handles, index);
        return *(OdDbHandle**)handles + index;
    }

    /// <summary>
    /// Shares the buffer instead of copying it. The new array takes source's data pointer, and the
    /// counter 16 bytes before that data is passed to abqq, the same call AddRef uses.
    /// </summary>
    internal static unsafe eze* CopyConstruct(eze* handles, eze* source) {
        byte* data = *(byte**)source;
        *(byte**)handles = data;
        abqq((OdRefCounter*)(data - 16));
        return handles;
    }

    /// <summary>
    /// The buffer header, 16 bytes before the data, is what zpy receives.
    /// </summary>
    internal static unsafe void DestroyArray(eze* handles) {
        zpy((eze.Buffer*)(*(byte**)handles - 16));
    }

    internal static unsafe eyl* InitFromObjectPtr(eyl* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zpv(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    /// <summary>
    /// Passes the OdDbOsnapPointRef* stored in pObject's first slot to zpu, together with the
    /// target holder.
    /// </summary>
    internal static unsafe eyl* AssignPtr(eyl* pointer, eyl* pObject) {
        zpu(pointer, *(OdDbOsnapPointRef**)pObject);
        return pointer;
    }

    internal static unsafe OdDbOsnapPointRef* ArrowOperator(eyl* pointer) {
        return *(OdDbOsnapPointRef**)pointer;
    }

    internal static unsafe OdDbOsnapPointRef* DereferenceOperator(eyl* pointer) {
        return *(OdDbOsnapPointRef**)pointer;
    }

    internal static unsafe OdDbHandle* GetArrayData(eze* handles) {
        return *(OdDbHandle**)handles;
    }

    /// <summary>
    /// The buffer header sits 16 bytes before the data, and GetBufferData applies the reverse step.
    /// A buffer at address B has its data at B+16, and GetBuffer on an array whose data is at B+16
    /// returns B.
    /// </summary>
    internal static unsafe eze.Buffer* GetBuffer(eze* handles) {
        return (eze.Buffer*)(*(byte**)handles - 16);
    }

    internal static unsafe OdDbHandle* GetBufferData(eze.Buffer* buffer) {
        return (OdDbHandle*)((byte*)buffer + 16);
    }

    internal static unsafe void AddRef(eze.Buffer* buffer) {
        abqq((OdRefCounter*)buffer);
    }

    /// <summary>
    /// The source buffer is passed to abqq before the current buffer goes to zpy. When both arrays
    /// already share one buffer, its count therefore rises before it falls and never dips in
    /// between. Only then is the data pointer replaced.
    /// </summary>
    internal static unsafe eze* AssignArray(eze* handles, eze* source) {
        abqq((OdRefCounter*)(*(byte**)source - 16));
        zpy((eze.Buffer*)(*(byte**)handles - 16));
        *(byte**)handles = *(byte**)source;
        return handles;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsReferenced(eze* handles) {
        return abqp((OdRefCounter*)(*(byte**)handles - 16)) > 1;
    }

    /// <summary>
    /// Copies 8-byte handles with memmove-style overlap handling. When the destination starts
    /// inside [source, source+n), it copies backwards from the end so that no element is
    /// overwritten before it is read; otherwise it copies forwards. For example, with source at
    /// element 0, destination at element 1 and n=3, it copies 2→3, then 1→2, then 0→1. A count of 0
    /// copies nothing.
    /// </summary>
    internal static unsafe void MoveHandles(OdDbHandle* pDestination, OdDbHandle* pSource, uint numObjects) {
        long* destination = (long*)pDestination;
        long* source = (long*)pSource;
        if (destination > source && destination < source + numObjects) {
            destination += numObjects;
            source += numObjects;
            while (numObjects != 0) {
                numObjects = numObjects - 1u;
                *--destination = *--source;
            }
        } else {
            while (numObjects != 0) {
                numObjects = numObjects - 1u;
                *destination++ = *source++;
            }
        }
    }

    /// <summary>
    /// Writes a zero handle, and does nothing for a null pointer.
    /// </summary>
    internal static unsafe void ConstructHandle(OdDbHandle* pObject) {
        if (pObject != null) {
            *(long*)pObject = 0;
        }
    }

    internal static unsafe void DestroyHandles(OdDbHandle* objects, uint numObjects) {
    }

    /// <summary>
    /// Only when the first byte is 0 is the buffer pointer stored at offset 4 passed to zpy. A
    /// nonzero first byte leaves that buffer untouched.
    /// </summary>
    internal static unsafe void ReleaseReallocator(eze.reallocator* reallocator) {
        if (*(byte*)reallocator == 0) {
            zpy(*(eze.Buffer**)((byte*)reallocator + 4));
        }
    }

    /// <summary>
    /// Copies forwards only. When ranges overlap with the destination ahead of the source,
    /// MoveHandles is the routine that handles the overlap.
    /// </summary>
    internal static unsafe void CopyHandles(OdDbHandle* pDestination, OdDbHandle* pSource, uint numObjects) {
        long* destination = (long*)pDestination;
        long* source = (long*)pSource;
        while (numObjects != 0) {
            numObjects = numObjects - 1u;
            *destination++ = *source++;
        }
    }

    /// <summary>
    /// Fills numObjects slots with the 8-byte value at value, walking from the last slot back to
    /// the first.
    /// </summary>
    internal static unsafe void ConstructHandles(OdDbHandle* pDestination, uint numObjects, OdDbHandle* value) {
        long* item = (long*)pDestination + numObjects;
        while (numObjects != 0) {
            numObjects = numObjects - 1u;
            item = item - 1;
            if (item != null) {
                *item = *(long*)value;
            }
        }
    }

    /// <summary>
    /// Copies forwards in 8-byte steps and advances both pointers on every pass.
    /// </summary>
    internal static unsafe void CopyConstructHandles(OdDbHandle* pDestination, OdDbHandle* pSource, uint numObjects) {
        while (numObjects != 0) {
            numObjects = numObjects - 1u;
            if (pDestination != null) {
                *(long*)pDestination = *(long*)pSource;
            }
            pDestination = (OdDbHandle*)((byte*)pDestination + 8);
            pSource = (OdDbHandle*)((byte*)pSource + 8);
        }
    }

    internal static unsafe void DestroyHandle(OdDbHandle* pObject) {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool UseRealloc() {
        return false;
    }

    /// <summary>
    /// Copies one 8-byte handle from value, and does nothing for a null destination.
    /// </summary>
    internal static unsafe void ConstructHandle(OdDbHandle* pObject, OdDbHandle* value) {
        if (pObject != null) {
            *(long*)pObject = *(long*)value;
        }
    }

    /// <summary>
    /// The handle array is embedded at byte offset 12 of the path. The returned pointer refers to
    /// memory inside the path.
    /// </summary>
    internal static unsafe eze* GetXrefHandles(OdDbXrefFullSubentPath* path) {
        return (eze*)((byte*)path + 12);
    }

    internal static unsafe void* DeletingDestructor(OdDbXrefFullSubentPath* path, uint flags) {
        zrb(path);
        if ((flags & 1u) != 0) {
            @delete((void*)path);
        }
        return (void*)path;
    }

    /// <summary>
    /// Like GetAt, but calls zrc after zpn. The data pointer is read only after zrc, so if zrc
    /// installs a different buffer, the returned element lies in that buffer.
    /// </summary>
    internal static unsafe OdDbHandle* GetAtForWrite(eze* handles, uint index) {
        zpn(handles, index);
        zrc(handles);
        return *(OdDbHandle**)handles + index;
    }

    internal static unsafe OdDbFilteredBlockIterator* GetObjectPointer(fac* pointer) {
        return *(OdDbFilteredBlockIterator**)pointer;
    }

    internal static unsafe OdDbFilteredBlockIterator* ConvertToPointer(fac* pointer) {
        return *(OdDbFilteredBlockIterator**)pointer;
    }

    internal static unsafe fba* InitFromObjectPtr(fba* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zta(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe OdDbLayerIndex* GetObjectPointer(fba* pointer) {
        return *(OdDbLayerIndex**)pointer;
    }

    internal static unsafe rg* InitFromObjectPtr(rg* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zto(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe OdDbSpatialFilter* GetObjectPointer(rg* pointer) {
        return *(OdDbSpatialFilter**)pointer;
    }

    internal static unsafe fbp* InitFromObjectPtr(fbp* pointer, OdRxObjectPtr* pObject) {
        *(void**)pointer = null;
        zuc(pointer, *(OdRxObject**)pObject);
        return pointer;
    }

    internal static unsafe OdDbSpatialIndex* GetObjectPointer(fbp* pointer) {
        return *(OdDbSpatialIndex**)pointer;
    }

    /// <summary>
    /// Compares byte 3 of the packed value with 194.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsByColor(OdCmEntityColor* color) {
        return *((byte*)color + 3) == 194;
    }

    /// <summary>
    /// Each OdCmEntityColor overload treats the colour as its packed 32-bit value and delegates to
    /// the uint* form.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsByLayer(OdCmEntityColor* color) {
        return IsByLayer((uint*)color);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsByBlock(OdCmEntityColor* color) {
        return IsByBlock((uint*)color);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsForeground(OdCmEntityColor* color) {
        return IsForeground((uint*)color);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNone(OdCmEntityColor* color) {
        return IsNone((uint*)color);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsByColor(uint* pRGBM) {
        return *((byte*)pRGBM + 3) == 194;
    }

    /// <summary>
    /// Returns true for a method byte of 192, or for 195 when the low 16 bits equal 256. For
    /// example, 195 with a low half of 256 matches, while 195 with 7 does not; that value satisfies
    /// IsForeground instead.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsByLayer(uint* pRGBM) {
        byte colorMethod = *((byte*)pRGBM + 3);
        return colorMethod == 192 || (colorMethod == 195 && (short)*pRGBM == 256);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsByBlock(uint* pRGBM) {
        byte colorMethod = *((byte*)pRGBM + 3);
        return colorMethod == 193 || (colorMethod == 195 && (short)*pRGBM == 0);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsForeground(uint* pRGBM) {
        // Returns true for a method byte of 197, or for 195 when the low 16 bits are 7.
        byte colorMethod = *((byte*)pRGBM + 3);
        return colorMethod == 197 || (colorMethod == 195 && (short)*pRGBM == 7);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNone(uint* pRGBM) {
        // Returns true for a method byte of 200, or for 195 when the low 16 bits are 257.
        byte colorMethod = *((byte*)pRGBM + 3);
        return colorMethod == 200 || (colorMethod == 195 && (short)*pRGBM == 257);
    }

    /// <summary>
    /// Returns the low 16 bits as a signed short, so a low half of 0xFFFF comes back as -1.
    /// </summary>
    internal static unsafe short GetColorIndex(uint* pRGBM) {
        return (short)*pRGBM;
    }

    /// <summary>
    /// The alpha value is the lowest byte of the packed 32-bit value.
    /// </summary>
    internal static unsafe byte GetAlpha(OdCmTransparency* transparency) {
        return (byte)*(uint*)transparency;
    }

    /// <summary>
    /// The method is byte 3. The IsByAlpha, IsByBlock and IsByLayer tests below compare that same
    /// byte with 2, 1 and 0.
    /// </summary>
    internal static unsafe OdCmTransparency.transparencyMethod GetTransparencyMethod(OdCmTransparency* transparency) {
        return (OdCmTransparency.transparencyMethod)(*((byte*)transparency + 3));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsByAlpha(OdCmTransparency* transparency) {
        return *((byte*)transparency + 3) == 2;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsByBlock(OdCmTransparency* transparency) {
        return *((byte*)transparency + 3) == 1;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsByLayer(OdCmTransparency* transparency) {
        return *((byte*)transparency + 3) == 0;
    }

    /// <summary>
    /// Requires a method of 2 and alpha 0. IsSolid requires method 2 and alpha 255, so a value with
    /// method 2 and alpha 128 satisfies neither.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsClear(OdCmTransparency* transparency) {
        uint value = *(uint*)transparency;
        return (byte)(value >> 24) == 2 && (byte)value == 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSolid(OdCmTransparency* transparency) {
        uint value = *(uint*)transparency;
        return (byte)(value >> 24) == 2 && (byte)value == 255;
    }

    internal static unsafe OdGsDCPoint* InitDcPoint(OdGsDCPoint* point, int xx, int yy) {
        *(int*)point = xx;
        *(int*)((byte*)point + 4) = yy;
        return point;
    }

    /// <summary>
    /// Arguments arrive as xMin, xMax, yMin, yMax but are stored as two corners: xMin and yMin at
    /// offsets 0 and 4, then xMax and yMax at 8 and 12. Invalidate and Update read this same
    /// layout.
    /// </summary>
    internal static unsafe OdGsDCRect* InitDcRect(OdGsDCRect* rect, int xMin, int xMax, int yMin, int yMax) {
        *(int*)rect = xMin;
        *(int*)((byte*)rect + 4) = yMin;
        *(int*)((byte*)rect + 8) = xMax;
        *(int*)((byte*)rect + 8 + 4) = yMax;
        return rect;
    }

    /// <summary>
    /// Uses the same corner layout as InitDcRect, with doubles at offsets 0, 8, 16 and 24.
    /// </summary>
    internal static unsafe OdGsDCRectDouble* InitDcRectDouble(OdGsDCRectDouble* rect, double xMin, double xMax, double yMin, double yMax) {
        *(double*)rect = xMin;
        *(double*)((byte*)rect + 8) = yMin;
        *(double*)((byte*)rect + 16) = xMax;
        *(double*)((byte*)rect + 16 + 8) = yMax;
        return rect;
    }

    /// <summary>
    /// Each OdMgDevice callback finds its DeviceRoot 4 bytes into the native device and forwards to
    /// the managed device. This one returns the native object behind UserGiContext.
    /// </summary>
    internal static unsafe OdGiContext* GetUserGiContext(Teigha.GraphicsSystem.OdMgDevice* device) {
        return (OdGiContext*)GetDevice((DeviceRoot*)((byte*)device + 4)).UserGiContext.GetImpObj();
    }

    /// <summary>
    /// Wraps the native context with RXObject.Create and casts it to Context. A wrapper of any
    /// other type throws InvalidCastException.
    /// </summary>
    internal static unsafe void SetUserGiContext(Teigha.GraphicsSystem.OdMgDevice* device, OdGiContext* pUserGiContext) {
        GetDevice((DeviceRoot*)((byte*)device + 4)).UserGiContext = (Teigha.GraphicsInterface.Context)(object)Teigha.Runtime.RXObject.Create((OdRxObject*)pUserGiContext);
    }

    internal static unsafe void Invalidate(Teigha.GraphicsSystem.OdMgDevice* device) {
        GetDevice((DeviceRoot*)((byte*)device + 4)).Invalidate();
    }

    /// <summary>
    /// Converts the two stored corners into origin plus size: width is xMax - xMin and height is
    /// yMax - yMin. For example, corners (10,20) and (110,70) become Rectangle(10, 20, 100, 50).
    /// </summary>
    internal static unsafe void Invalidate(Teigha.GraphicsSystem.OdMgDevice* device, OdGsDCRect* screenRect) {
        int left;
        int top = *(int*)((byte*)screenRect + 4);
        left = *(int*)screenRect;
        System.Drawing.Rectangle rect = new System.Drawing.Rectangle(left, top, *(int*)((byte*)screenRect + 8) - left, *(int*)((byte*)screenRect + 12) - top);
        GetDevice((DeviceRoot*)((byte*)device + 4)).Invalidate(rect);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsValid(Teigha.GraphicsSystem.OdMgDevice* device) {
        return GetDevice((DeviceRoot*)((byte*)device + 4)).IsValid;
    }

    /// <summary>
    /// A null rectangle requests a full Update. Otherwise the corners are converted to a Rectangle
    /// exactly as in Invalidate.
    /// </summary>
    internal static unsafe void Update(Teigha.GraphicsSystem.OdMgDevice* device, OdGsDCRect* pUpdatedRect) {
        if (pUpdatedRect == null) {
            GetDevice((DeviceRoot*)((byte*)device + 4)).Update();
        } else {
            int left;
            int top = *(int*)((byte*)pUpdatedRect + 4);
            left = *(int*)pUpdatedRect;
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(left, top, *(int*)((byte*)pUpdatedRect + 8) - left, *(int*)((byte*)pUpdatedRect + 12) - top);
            GetDevice((DeviceRoot*)((byte*)device + 4)).Update(rect);
        }
    }
}

using System;
using System.Runtime.InteropServices;

using Teigha.DatabaseServices;
using Teigha.Geometry;

internal partial class Module1
{
    /// <summary>
    /// Left empty: no setup is done on the nil node here.
    /// </summary>
    internal unsafe static void TreeNilInit(std.cnf* tree, std._Nil nil)
    {
    }

    internal unsafe static OdDbObjectId* TreeKeyOf(std.cnf* tree, OdDbObjectId* _Val)
    {
        return _Val;
    }

    internal unsafe static OdDbObjectId* TreeNodeValue(std.cnf* tree, std.cnk* _Pnode)
    {
        // The stored object id begins 16 bytes into the tree node, after the node's link fields.
        return (OdDbObjectId*)((nint)_Pnode + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CompareObjectIds(std.cni* comparer, OdDbObjectId* _Left, OdDbObjectId* _Right)
    {
        // afvd decides the tree's ordering of object ids.
        return afvd(_Left, _Right);
    }

    internal unsafe static std.cni* TreeComparator(std.cng* tree, std.cni* comparer)
    {
        return comparer;
    }

    internal unsafe static std.clj* InitTreeIterator(std.clj* iterator)
    {
        toi((std.cnn*)iterator);
        return iterator;
    }

    internal unsafe static OdDbObjectId* ObjectIdValue(OdDbObjectId* _Val)
    {
        return _Val;
    }

    internal unsafe static std.clj* ForwardTreeIterator(std.clj* _Arg)
    {
        return _Arg;
    }

    internal unsafe static OdDbObjectId* ObjectIdArgument(OdDbObjectId* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Left empty: node pointers need no destruction.
    /// </summary>
    internal unsafe static void DestroyNodePointer(std.cnp* _Al, std.cnk** _Ptr)
    {
    }

    internal unsafe static void DestroyObjectId(std.cnp* _Al, OdDbObjectId* _Ptr)
    {
    }

    internal unsafe static std.cnk** NodePointerArgument(std.cnk** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructNodePointer(std.cnp* _Al, std.cnk** _Ptr, std.cnk** _V0)
    {
        std.cnk** ptr = _Ptr;

        try
        {
            // A null destination skips the copy.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
            }
        }
        catch
        {
            delete(ptr, _Ptr);
            throw;
        }
    }

    internal unsafe static uint TreeMaxSize(std.cnf* tree)
    {
        // A fixed limit that does not depend on the tree's contents.
        return 214748364;
    }

    internal unsafe static uint NodeAllocatorMaxSize(std.cno* allocator)
    {
        return 214748364;
    }

    internal unsafe static uint NodePointerAllocatorMaxSize(std.cnp* _Al)
    {
        return 214748364;
    }

    internal unsafe static uint NodePointerMaxSize(std.cnp* allocator)
    {
        return 214748364;
    }

    internal unsafe static std.cnk* BuyTreeNode(std.cnf* tree, std._Nil nil, OdDbObjectId* _Val)
    {
        // tpd builds the node holding a copy of _Val.
        return (std.cnk*)tpd((std.cnh*)tree, _Val);
    }

    internal unsafe static std.clj* TreeIteratorArgument(std.clj* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void DestroyNodePointerValue(std.cnp* allocator, std.cnk** _Ptr)
    {
    }

    internal unsafe static void DestroyObjectIdValue(std.cnp* allocator, OdDbObjectId* _Ptr)
    {
    }

    internal unsafe static void ConstructNodePointerValue(std.cnp* allocator, std.cnk** _Ptr, std.cnk** _V0)
    {
        std.cnk** ptr = _Ptr;

        try
        {
            // A null destination skips the copy.
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
            }
        }
        catch
        {
            delete(ptr, _Ptr);
            throw;
        }
    }

    internal unsafe static void DeallocateTreeNode(std.cnh* allocator, std.cnk* _Pnode)
    {
        // Frees only the node storage. The id inside needs no destruction.
        delete(_Pnode);
    }

    internal unsafe static ud* AssignDataLinkPtr(ud* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        tqd(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdDbDataLink* GetDataLink(ud* pointer)
    {
        // Returns the raw pointer without taking a reference.
        return (OdDbDataLink*)*(int*)pointer;
    }

    internal unsafe static OdDbHardOwnershipId* InitHardOwnershipId(OdDbHardOwnershipId* id, OdDbStub* objectId)
    {
        *(int*)id = (int)objectId;
        return id;
    }

    internal unsafe static OdDbSoftOwnershipId* InitSoftOwnershipId(OdDbSoftOwnershipId* id, OdDbStub* objectId)
    {
        *(int*)id = (int)objectId;
        return id;
    }

    internal unsafe static OdDbSoftPointerId* InitSoftPointerId(OdDbSoftPointerId* id, OdDbStub* objectId)
    {
        *(int*)id = (int)objectId;
        return id;
    }

    internal unsafe static void* DeleteDataCellArray(ait* array, uint flags)
    {
        // The buffer header sits 16 bytes before the first element, so the data pointer minus 16
        // gives the buffer that tsv releases.
        tsv((ait.Buffer*)(*(int*)array - 16));
        // Bit 0 of flags also frees the array object's own storage. Without it, only the buffer is
        // released and the array memory stays with the caller.
        if ((flags & 1u) != 0u)
        {
            delete((void*)array);
        }
        return (void*)array;
    }

    internal unsafe static vy* AssignDataCellPtr(vy* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        trz(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static vy* SetDataCell(vy* pointer, OdDbDataCell* pObject)
    {
        trx(pointer, pObject);
        return pointer;
    }

    internal unsafe static OdDbDataCell* GetDataCell(vy* pointer)
    {
        return (OdDbDataCell*)*(int*)pointer;
    }

    internal unsafe static vz* AssignDataColumnPtr(vz* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        tsc(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdDbDataColumn* GetDataColumn(vz* pointer)
    {
        return (OdDbDataColumn*)*(int*)pointer;
    }

    internal unsafe static wa* AssignDataTablePtr(wa* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        tse(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdDbDataTable* GetDataTable(wa* pointer)
    {
        return (OdDbDataTable*)*(int*)pointer;
    }

    internal unsafe static void ClearDataCells(ait* array)
    {
        vy* end = ttf(array);
        // Erases the whole range from the first element to the end.
        tsn(array, tte(array), end);
    }

    internal unsafe static vy* DataCellAt(ait* array, uint index)
    {
        tsj(array, index);
        tsi(array);
        // The data pointer is read only after the two calls, so the address reflects any buffer
        // change they make. Each slot holds a 4-byte pointer, so index 3 lands 12 bytes past the
        // start.
        return (vy*)(*(int*)array + (int)(index * 4u));
    }

    internal unsafe static void ReleaseDataCellArray(ait* array)
    {
        tsv((ait.Buffer*)(*(int*)array - 16));
    }

    internal unsafe static vy* SetDataCell(vy* pointer, vy* pObject)
    {
        trx(pointer, (OdDbDataCell*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdDbDataCell* DataCellOf(vy* pointer)
    {
        return (OdDbDataCell*)*(int*)pointer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool DataCellPtrEquals(vy* pointer, vy* pObject)
    {
        // Compares the stored pointers, not the cells they point to.
        return *(int*)pointer == *(int*)pObject;
    }

    internal unsafe static vy* DataCellsBegin(ait* array)
    {
        return tte(array);
    }

    internal unsafe static vy* DataCellsEnd(ait* array)
    {
        return ttf(array);
    }

    internal unsafe static vy* DataCellsData(ait* array)
    {
        return (vy*)*(int*)array;
    }

    internal unsafe static ait.Buffer* DataCellArrayHeader(ait* array)
    {
        // The header sits 16 bytes before the data. A data pointer of 0x1010 gives a header at
        // 0x1000.
        return (ait.Buffer*)(*(int*)array - 16);
    }

    internal unsafe static void CopyDataCells(vy* pDestination, vy* pSource, uint numObjects)
    {
        uint byteCount = numObjects * 4u;

        // The destination starts inside the source range, so a forward copy would overwrite source
        // slots before they are read. For example, with 3 cells (12 bytes) and the destination 4
        // bytes above the source, copying forward would replace source cell 1 with cell 0 before
        // cell 1 is copied. This branch therefore copies from the last cell down to the first.
        if ((nuint)(nint)pDestination > (nuint)(nint)pSource
            && (nuint)(nint)pDestination < (nuint)((nint)pSource + (int)byteCount))
        {
            vy* target = (vy*)((nint)pDestination + (int)byteCount);
            // This is the distance from each target slot back to its source slot. With the
            // destination 4 bytes above the source it is -4, so target + (-4) reads the matching
            // source cell.
            int sourceOffset = (int)((nint)pSource - (nint)pDestination);
            while (numObjects != 0u)
            {
                numObjects = numObjects - 1u;
                target = (vy*)((nint)target - 4);
                trx(target, (OdDbDataCell*)*(int*)((nint)target + sourceOffset));
            }
            return;
        }

        // In every other layout (a disjoint range, or a destination below the source) a forward
        // copy reads each source slot before anything overwrites it.
        uint remaining = numObjects;
        vy* source = pSource;
        int targetOffset = (int)((nint)pDestination - (nint)pSource);
        while (remaining != 0u)
        {
            remaining = remaining - 1u;
            trx((vy*)((nint)source + targetOffset), (OdDbDataCell*)*(int*)source);
            source = (vy*)((nint)source + 4);
        }
    }

    internal unsafe static void ConstructDataCellPtr(vy* pObject)
    {
        vy* ptr = pObject;

        try
        {
            // A null slot is left alone. Otherwise the slot starts as an empty pointer.
            if (pObject != null)
            {
                *(int*)pObject = 0;
            }
        }
        catch
        {
            delete(ptr, pObject);
            throw;
        }
    }

    internal unsafe static vy* DataCellBufferData(ait.Buffer* buffer)
    {
        // This is the inverse of the header lookup: the elements start 16 bytes after the buffer
        // header.
        return (vy*)((nint)buffer + 16);
    }

    internal unsafe static void AddRefDataCellBuffer(ait.Buffer* buffer)
    {
        abqq((OdRefCounter*)buffer);
    }

    internal unsafe static void ReleaseDataCellReallocator(ait.reallocator* reallocator)
    {
        // The buffer at offset 4 is released only when the leading byte is zero. A non-zero flag
        // leaves it untouched.
        if (*(byte*)reallocator == 0)
        {
            tsv((ait.Buffer*)*(int*)((nint)reallocator + 4));
        }
    }

    internal unsafe static vy* ResetDataCellPtr(vy* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }

    internal unsafe static OdDbDataCell* DereferenceDataCell(vy* pointer)
    {
        return (OdDbDataCell*)*(int*)pointer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool DataCellPtrEquals(vy* pointer, void* pObject)
    {
        // Compares the stored pointer with a raw address, so passing null tests for an empty slot.
        return *(int*)pointer == (nint)pObject;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsDataCellArrayShared(ait* array)
    {
        // A reference count above 1 means another array holds the same buffer. A count of exactly
        // 1 means this array is the only holder.
        return abqp((OdRefCounter*)(*(int*)array - 16)) > 1;
    }

    /// <summary>
    /// Always copies from the lowest address upward. If the destination starts above the source but
    /// inside its range, later source slots are overwritten before they are read.
    /// </summary>
    internal unsafe static void MoveDataCells(vy* pDestination, vy* pSource, uint numObjects)
    {
        if (numObjects != 0u)
        {
            int targetOffset = (int)((nint)pDestination - (nint)pSource);
            do
            {
                numObjects = numObjects - 1u;
                trx((vy*)((nint)pSource + targetOffset), (OdDbDataCell*)*(int*)pSource);
                pSource = (vy*)((nint)pSource + 4);
            }
            while (numObjects != 0u);
        }
    }

    /// <summary>
    /// Walks from the last slot down to the first and writes a null pointer into each. Nothing is
    /// released, so the slots must not own references.
    /// </summary>
    internal unsafe static void ClearDataCellRange(vy* pDestination, uint numObjects)
    {
        if (numObjects != 0u)
        {
            // This starts one past the end. Three cells put the cursor 12 bytes in, and it steps
            // back 4 bytes before each write.
            vy* item = (vy*)((nint)pDestination + (int)(numObjects * 4u));
            do
            {
                numObjects = numObjects - 1u;
                item = (vy*)((nint)item - 4);
                vy* place = item;

                try
                {
                    if (item != null)
                    {
                        *(int*)item = 0;
                    }
                }
                catch
                {
                    delete(place, item);
                    throw;
                }
            }
            while (numObjects != 0u);
        }
    }

    /// <summary>
    /// Releases the cells in reverse order, last slot first, by calling ttm on each.
    /// </summary>
    internal unsafe static void DestroyDataCellRange(vy* objects, uint numObjects)
    {
        if (numObjects != 0u)
        {
            vy* item = (vy*)((nint)objects + (int)(numObjects * 4u));
            do
            {
                numObjects = numObjects - 1u;
                item = (vy*)((nint)item - 4);
                ttm(item);
            }
            while (numObjects != 0u);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DataCellAllocatorFlag()
    {
        // The data-cell array reports false for this allocator flag.
        return false;
    }

    internal unsafe static em* AssignObjectPtr(em* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        tum(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdDbObject* GetObject(em* pointer)
    {
        return (OdDbObject*)*(int*)pointer;
    }

    internal unsafe static OdDbDictionaryIterator* GetDictionaryIterator(si* pointer)
    {
        return (OdDbDictionaryIterator*)*(int*)pointer;
    }

    internal unsafe static sj* AssignDictionaryPtr(sj* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        ozx(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdDbDictionary* GetDictionary(sj* pointer)
    {
        return (OdDbDictionary*)*(int*)pointer;
    }

    internal unsafe static void RegisterExitHandler()
    {
        // twl runs when this module's exit handlers run.
        _atexit_m(&twl);
    }

    internal unsafe static OdDbObjectReactor* GetObjectReactor(ej* pointer)
    {
        return (OdDbObjectReactor*)*(int*)pointer;
    }

    internal unsafe static OdDbObject* DereferenceObject(em* pointer)
    {
        return (OdDbObject*)*(int*)pointer;
    }

    internal unsafe static qi* InitAnnotativePEPtr(qi* pointer, OdDbAnnotativeObjectPE* pObject, OdRxObjMod mode)
    {
        *(int*)pointer = (int)pObject;
        return pointer;
    }

    internal unsafe static OdDbAnnotativeObjectPE* GetAnnotativePE(qi* pointer)
    {
        return (OdDbAnnotativeObjectPE*)*(int*)pointer;
    }

    internal unsafe static qj* InitPaperOrientationPEPtr(qj* pointer, OdDbPaperOrientationPE* pObject, OdRxObjMod mode)
    {
        *(int*)pointer = (int)pObject;
        return pointer;
    }

    internal unsafe static OdDbPaperOrientationPE* GetPaperOrientationPE(qj* pointer)
    {
        return (OdDbPaperOrientationPE*)*(int*)pointer;
    }

    internal unsafe static cuc* InitContextInterfacePtr(cuc* pointer, OdDbObjectContextInterface* pObject, OdRxObjMod mode)
    {
        *(int*)pointer = (int)pObject;
        return pointer;
    }

    internal unsafe static cuc* AssignContextInterfacePtr(cuc* pointer, OdRxObject* pObject)
    {
        *(int*)pointer = 0;
        txt(pointer, pObject);
        return pointer;
    }

    internal unsafe static OdDbObjectContextInterface* GetContextInterface(cuc* pointer)
    {
        return (OdDbObjectContextInterface*)*(int*)pointer;
    }

    internal unsafe static IAcadObject* GetAcadObject(ATL.cuf* pointer)
    {
        return (IAcadObject*)*(int*)pointer;
    }

    internal unsafe static ATL.cug* GetAcadObjectHolder(ATL.cuf* pointer)
    {
        return (ATL.cug*)*(int*)pointer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAcadObjectNull(ATL.cuf* pointer)
    {
        return *(int*)pointer == 0;
    }

    internal unsafe static ej* ReactorAt(cuh* array, uint index)
    {
        txx(array, index);
        txw(array);
        // The data pointer is read after the two calls. Slots are 4 bytes, so index 2 is 8 bytes
        // in.
        return (ej*)(*(int*)array + (int)(index * 4u));
    }

    internal unsafe static void ReleaseReactorArray(cuh* array)
    {
        txz((cuh.Buffer*)(*(int*)array - 16));
    }

    internal unsafe static OdDbObject* ObjectOf(em* pointer)
    {
        return (OdDbObject*)*(int*)pointer;
    }

    internal unsafe static ATL.cue* ResetComPtr(ATL.cue* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }

    internal unsafe static cuh.Buffer* ReactorArrayHeader(cuh* array)
    {
        return (cuh.Buffer*)(*(int*)array - 16);
    }

    internal unsafe static ATL.cuf* ResetAcadObjectPtr(ATL.cuf* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReactorArrayShared(cuh* array)
    {
        return abqp((OdRefCounter*)(*(int*)array - 16)) > 1;
    }

    /// <summary>
    /// Like the data-cell range, reactors are released from the last slot back to the first.
    /// </summary>
    internal unsafe static void DestroyReactorRange(ej* objects, uint numObjects)
    {
        if (numObjects != 0u)
        {
            ej* item = (ej*)((nint)objects + (int)(numObjects * 4u));
            do
            {
                numObjects = numObjects - 1u;
                item = (ej*)((nint)item - 4);
                tyf(item);
            }
            while (numObjects != 0u);
        }
    }

    internal unsafe static ej* ReactorBufferData(cuh.Buffer* buffer)
    {
        return (ej*)((nint)buffer + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReactorAllocatorFlag()
    {
        return false;
    }

    internal unsafe static OdDbObjectReactor* ObjectReactorOf(ej* pointer)
    {
        return (OdDbObjectReactor*)*(int*)pointer;
    }

    internal unsafe static OdDbObjectReactor* ReactorArgument(OdDbObjectReactor* reactor)
    {
        return reactor;
    }

    internal unsafe static void AddRefReactor(OdDbObjectReactor* reactor)
    {
        abqt((OdRxObject*)reactor);
    }

    internal unsafe static void AddRefSharedCounter(cvi* shared)
    {
        // The reference counter of this shared block lives 16 bytes past its start.
        abqq((OdRefCounter*)((nint)shared + 16));
    }

    internal unsafe static int SharedCounterValue(cvi* shared)
    {
        return abqp((OdRefCounter*)((nint)shared + 16));
    }

    internal unsafe static OdMgObjectReactor* DetachManagedReactor(cvj* pointer)
    {
        // The slot is cleared as the pointer is handed out, so the caller now holds the only copy
        // and this slot is left empty.
        int reactor = *(int*)pointer;
        *(int*)pointer = 0;
        return (OdMgObjectReactor*)reactor;
    }

    internal unsafe static void FreeReactorMemory(void* p)
    {
        odrxFree(p);
    }

    internal unsafe static cvj* InitManagedReactorPtr(cvj* pointer, OdMgObjectReactor* pObject, OdRxObjMod mode)
    {
        *(int*)pointer = (int)pObject;
        return pointer;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static EventExtenderRoot* AllocateHandle(EventExtenderRoot* holder)
    {
        // The handle starts with no target and is stored as a 4-byte value in the holder.
        // FreeHandle must release it, or it is never freed.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)holder = (int)handle.ToPointer();
        return holder;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void FreeHandle(EventExtenderRoot* holder)
    {
        IntPtr handle = new IntPtr(*(int*)holder);
        GCHandle typedHandle = (GCHandle)handle;
        // After Free the holder is zeroed, so the slot no longer refers to a released handle.
        typedHandle.Free();
        *(int*)holder = 0;
    }

#if false // duplicate of Module1.GiDataArrays.cs FreeMemory
    internal unsafe static void FreeMemory(void* p)
    {
        odrxFree(p);
    }
#endif

    internal unsafe static OdDb.ReferenceType GetReferenceType(OdDbTypedId* id)
    {
        // The reference type follows the 4-byte object id inside a typed id.
        return (OdDb.ReferenceType)(*(int*)((nint)id + 4));
    }

    internal unsafe static OdDbTypedId* TypedIdAt(cvs* array, uint index)
    {
        uaq(array, index);
        // Each typed id takes 8 bytes: the 4-byte id followed by its reference type. Index 2
        // therefore starts 16 bytes in.
        return (OdDbTypedId*)(*(int*)array + (int)(index * 8u));
    }

    internal unsafe static int* IntAt(ayw* array, uint index)
    {
        uas(array, index);
        return (int*)(*(int*)array + (int)(index * 4u));
    }

    internal unsafe static OdDbObjectId* ObjectIdAt(cvt* array, uint index)
    {
        uat(array, index);
        return (OdDbObjectId*)(*(int*)array + (int)(index * 4u));
    }

    internal unsafe static cvs.Buffer* TypedIdArrayHeader(cvs* array)
    {
        return (cvs.Buffer*)(*(int*)array - 16);
    }

    internal unsafe static cvt.Buffer* ObjectIdArrayHeader(cvt* array)
    {
        return (cvt.Buffer*)(*(int*)array - 16);
    }

    internal unsafe static sm* AssignPointPtr(sm* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        ubm(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdDbPoint* GetPoint(sm* pointer)
    {
        return (OdDbPoint*)*(int*)pointer;
    }

    internal unsafe static qx* AssignTextPtr(qx* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        ucd(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdDbText* GetText(qx* pointer)
    {
        return (OdDbText*)*(int*)pointer;
    }

    internal unsafe static sf* AssignTextStyleRecordPtr(sf* pointer, OdBaseObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        ucf(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdDbTextStyleTableRecord* GetTextStyleRecord(sf* pointer)
    {
        return (OdDbTextStyleTableRecord*)*(int*)pointer;
    }

    internal unsafe static OdDbObjectId* InitObjectId(OdDbObjectId* id, OdDbStub* objectId)
    {
        *(int*)id = (int)objectId;
        return id;
    }

    internal unsafe static vi* AssignSmartPtr(vi* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        ucq(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdGiVariant* GetVariant(mj* pointer)
    {
        return (OdGiVariant*)*(int*)pointer;
    }

    internal unsafe static xn* AssignVisualStylePtr(xn* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        ude(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdDbVisualStyle* GetVisualStyle(xn* pointer)
    {
        return (OdDbVisualStyle*)*(int*)pointer;
    }

    internal unsafe static sv* AssignDiametricDimensionPtr(sv* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        uds(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdDbDiametricDimension* GetDiametricDimension(sv* pointer)
    {
        return (OdDbDiametricDimension*)*(int*)pointer;
    }

    internal unsafe static void AddRefDimStyleRecord(OdDbDimStyleTableRecord* record)
    {
        afyv((OdDbObject*)record);
    }

    internal unsafe static void AddRefSymbolTableRecord(OdDbSymbolTableRecord* record)
    {
        afyv((OdDbObject*)record);
    }

    internal unsafe static rs* AssignDimStyleRecordPtr(rs* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        uev(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdDbDimStyleTableRecord* GetDimStyleRecord(rs* pointer)
    {
        return (OdDbDimStyleTableRecord*)*(int*)pointer;
    }

    internal unsafe static rr* AssignDimStyleTablePtr(rr* pointer, OdBaseObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        uex(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal unsafe static OdDbDimStyleTable* GetDimStyleTable(rr* pointer)
    {
        return (OdDbDimStyleTable*)*(int*)pointer;
    }

    internal unsafe static OdDbHandle* InitHandle(OdDbHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal unsafe static OdDbHandle* CopyHandle(OdDbHandle* handle, OdDbHandle* value)
    {
        *(long*)handle = *(long*)value;
        return handle;
    }

    internal unsafe static qw* InitBlockRecordPtr(qw* pointer, OdDbBlockTableRecord* pObject, OdRxObjMod mode)
    {
        *(int*)pointer = (int)pObject;
        return pointer;
    }

    internal unsafe static std.cyo* VariantPairAt(cyn* array, uint index)
    {
        ugg(array, index);
        ugf(array);
        // Each pair element takes 16 bytes. Index 3 starts 48 bytes past the data pointer.
        return (std.cyo*)(*(int*)array + (int)(index * 16u));
    }

    internal unsafe static void ReleaseVariantPairArray(cyn* array)
    {
        ugk((cyn.Buffer*)(*(int*)array - 16));
    }

    internal unsafe static cyn.Buffer* VariantPairArrayHeader(cyn* array)
    {
        return (cyn.Buffer*)(*(int*)array - 16);
    }

    internal unsafe static std.cyo* VariantPairBufferData(cyn.Buffer* buffer)
    {
        return (std.cyo*)((nint)buffer + 16);
    }

    internal unsafe static void AddRefVariantPairBuffer(cyn.Buffer* buffer)
    {
        abqq((OdRefCounter*)buffer);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsVariantPairArrayShared(cyn* array)
    {
        return abqp((OdRefCounter*)(*(int*)array - 16)) > 1;
    }

    /// <summary>
    /// Left empty: nothing is released for these elements.
    /// </summary>
    internal unsafe static void DestroyVariantPairRange(std.cyo* objects, uint numObjects)
    {
    }

    internal unsafe static void DestroyVariantPair(std.cyo* pObject)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool VariantPairAllocatorFlag()
    {
        return false;
    }

    internal unsafe static void AddRefFiler(OdDbFiler* filer)
    {
        abqt((OdRxObject*)filer);
    }

    internal unsafe static void AddRefDwgFiler(OdDbDwgFiler* filer)
    {
        abqt((OdRxObject*)filer);
    }

    internal unsafe static OdDbFiler.FilerType FilerGetType(OdMgDwgFiler* filer)
    {
        // Every filer call reaches the managed filer through the field 4 bytes into the native
        // object, resolved by GetDwgFilerTarget.
        return (OdDbFiler.FilerType)GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).FilerType;
    }

    internal unsafe static void FilerSeek(OdMgDwgFiler* filer, int offset, OdDb.FilerSeekType seekType)
    {
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).Seek(offset, (int)seekType);
    }

    internal unsafe static uint FilerPosition(OdMgDwgFiler* filer)
    {
        return (uint)GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).Position;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool FilerReadBoolean(OdMgDwgFiler* filer)
    {
        return GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadBoolean();
    }

    internal unsafe static void FilerReadBytes(OdMgDwgFiler* filer, void* buffer, uint numBytes)
    {
        // ReadBytes fills exactly numBytes bytes. A zero count creates an empty array.
        byte[] bytes = new byte[(int)numBytes];
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadBytes(bytes);
        // The copy is skipped for zero bytes, so the destination is never touched when nothing is
        // requested.
        if (numBytes != 0u)
        {
            Marshal.Copy(bytes, 0, new IntPtr(buffer), bytes.Length);
        }
    }

    internal unsafe static sbyte FilerReadInt8(OdMgDwgFiler* filer)
    {
        // The unsigned byte is reinterpreted as signed: 0xFF reads as -1.
        return (sbyte)GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadByte();
    }

    internal unsafe static byte FilerReadUInt8(OdMgDwgFiler* filer)
    {
        return GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadByte();
    }

    internal unsafe static short FilerReadInt16(OdMgDwgFiler* filer)
    {
        return GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadInt16();
    }

    internal unsafe static int FilerReadInt32(OdMgDwgFiler* filer)
    {
        return GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadInt32();
    }

    internal unsafe static long FilerReadInt64(OdMgDwgFiler* filer)
    {
        return GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadInt64();
    }

    internal unsafe static double FilerReadDouble(OdMgDwgFiler* filer)
    {
        return GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadDouble();
    }

    internal unsafe static void* FilerReadAddress(OdMgDwgFiler* filer)
    {
        return (void*)(IntPtr)GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadAddress();
    }

    internal unsafe static OdDbHandle* FilerReadHandle(OdMgDwgFiler* filer, OdDbHandle* result)
    {
        Handle handle = GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadHandle();
        *(long*)result = handle.m_Value;
        return result;
    }

    internal unsafe static OdDbObjectId* FilerReadSoftOwnershipId(OdMgDwgFiler* filer, OdDbObjectId* result)
    {
        ObjectId id = GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadSoftOwnershipId();
        *(int*)result = (int)id.m_id;
        return result;
    }

    internal unsafe static OdDbObjectId* FilerReadHardOwnershipId(OdMgDwgFiler* filer, OdDbObjectId* result)
    {
        ObjectId id = GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadHardOwnershipId();
        *(int*)result = (int)id.m_id;
        return result;
    }

    internal unsafe static OdDbObjectId* FilerReadHardPointerId(OdMgDwgFiler* filer, OdDbObjectId* result)
    {
        ObjectId id = GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadHardPointerId();
        *(int*)result = (int)id.m_id;
        return result;
    }

    internal unsafe static OdDbObjectId* FilerReadSoftPointerId(OdMgDwgFiler* filer, OdDbObjectId* result)
    {
        ObjectId id = GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ReadSoftPointerId();
        *(int*)result = (int)id.m_id;
        return result;
    }

    internal unsafe static void FilerWriteBoolean(OdMgDwgFiler* filer, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteBoolean(value);
    }

    internal unsafe static void FilerWriteString(OdMgDwgFiler* filer, OdString* value)
    {
        // The string is built from the buffer returned by mec and ends at its first null
        // character.
        char* text = (char*)mec(value);
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteString(new string(text));
    }

    internal unsafe static void FilerWriteBytes(OdMgDwgFiler* filer, void* buffer, uint numBytes)
    {
        uint remaining = numBytes;
        uint index = 0u;
        // Bytes are copied one at a time into a managed array of the same length. A zero count
        // writes an empty array.
        byte[] bytes = new byte[(int)numBytes];

        while (remaining != 0u)
        {
            bytes[(int)index] = ((byte*)buffer)[index];
            remaining = remaining - 1u;
            index = index + 1u;
        }

        // The whole array goes out in one call after the byte loop finishes.
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteBytes(bytes);
    }

    internal unsafe static void FilerWriteInt8(OdMgDwgFiler* filer, sbyte value)
    {
        // The signed value is written as its unsigned byte: -1 becomes 255.
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteByte((byte)value);
    }

    internal unsafe static void FilerWriteUInt8(OdMgDwgFiler* filer, byte value)
    {
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteByte(value);
    }

    internal unsafe static void FilerWriteInt16(OdMgDwgFiler* filer, short value)
    {
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteInt16(value);
    }

    internal unsafe static void FilerWriteInt32(OdMgDwgFiler* filer, int value)
    {
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteInt32(value);
    }

    internal unsafe static void FilerWriteInt64(OdMgDwgFiler* filer, long value)
    {
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteInt64(value);
    }

    internal unsafe static void FilerWriteAddress(OdMgDwgFiler* filer, void* value)
    {
        IntPtr address = new IntPtr(value);
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteAddress(address);
    }

    internal unsafe static void FilerWriteDouble(OdMgDwgFiler* filer, double value)
    {
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteDouble(value);
    }

    internal unsafe static void FilerWriteHandle(OdMgDwgFiler* filer, OdDbHandle* value)
    {
        Handle handle = new Handle(value);
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteHandle(handle);
    }

    internal unsafe static void FilerWriteSoftOwnershipId(OdMgDwgFiler* filer, OdDbObjectId* value)
    {
        ObjectId id = new ObjectId(value);
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteSoftOwnershipId(id);
    }

    internal unsafe static void FilerWriteHardOwnershipId(OdMgDwgFiler* filer, OdDbObjectId* value)
    {
        ObjectId id = new ObjectId(value);
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteHardOwnershipId(id);
    }

    internal unsafe static void FilerWriteSoftPointerId(OdMgDwgFiler* filer, OdDbObjectId* value)
    {
        ObjectId id = new ObjectId(value);
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteSoftPointerId(id);
    }

    internal unsafe static void FilerWriteHardPointerId(OdMgDwgFiler* filer, OdDbObjectId* value)
    {
        ObjectId id = new ObjectId(value);
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteHardPointerId(id);
    }

    internal unsafe static void FilerWritePoint2d(OdMgDwgFiler* filer, OdGePoint2d* value)
    {
        // X is at offset 0 and Y at offset 8 of the native point.
        Point2d point = new Point2d(*(double*)value, *(double*)((nint)value + 8));
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WritePoint2d(point);
    }

    internal unsafe static void FilerWritePoint3d(OdMgDwgFiler* filer, OdGePoint3d* value)
    {
        Point3d point = new Point3d(value);
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WritePoint3d(point);
    }

    internal unsafe static void FilerWriteVector2d(OdMgDwgFiler* filer, OdGeVector2d* value)
    {
        // X is at offset 0 and Y at offset 8 of the native vector.
        Vector2d vector = new Vector2d(*(double*)value, *(double*)((nint)value + 8));
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteVector2d(vector);
    }

    internal unsafe static void FilerWriteVector3d(OdMgDwgFiler* filer, OdGeVector3d* value)
    {
        Vector3d vector = new Vector3d(value);
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteVector3d(vector);
    }

    internal unsafe static void FilerWriteScale3d(OdMgDwgFiler* filer, OdGeScale3d* value)
    {
        // The X, Y and Z factors sit at offsets 0, 8 and 16.
        Scale3d scale = new Scale3d(*(double*)value, *(double*)((nint)value + 8), *(double*)((nint)value + 16));

        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).WriteScale3d(scale);
    }

    internal unsafe static OdResult FilerGetStatus(OdMgDwgFiler* filer)
    {
        return (OdResult)GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).FilerStatus;
    }

    internal unsafe static void FilerResetStatus(OdMgDwgFiler* filer)
    {
        GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).ResetFilerStatus();
    }
}

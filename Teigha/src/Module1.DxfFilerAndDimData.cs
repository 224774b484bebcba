/*
 * Connects native filer callbacks to managed DwgFiler and DxfFiler objects. It also supplies small
 * accessors for native arrays, pointer slots and bit-flag words in dimension and grip data. Each
 * native filer object carries a root, 4 bytes in, whose first 4 bytes hold a GCHandle. Init*Root
 * allocates that handle with no target, Set*Target points it at a managed filer, each callback
 * fetches the filer through Get*Target and forwards its arguments, and Free*Root releases the
 * handle. Calls must come in that order. The array helpers find a 16-byte header just before the
 * element data and address elements in 4-byte steps.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

internal partial class Module1
{
    /// <summary>
    /// Resolves the managed filer from the root 4 bytes into the native object. Of its
    /// FullDwgVersion, only MajorVersion is returned, converted numerically to the native enum.
    /// </summary>
    internal static unsafe OdDb.DwgVersion DwgFilerDwgVersion(OdMgDwgFiler* filer, OdDb.MaintReleaseVer* pMaintReleaseVer)
    {
        FullDwgVersion dwgVersion = GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).DwgVersion;
        return (OdDb.DwgVersion)dwgVersion.MajorVersion;
    }

    /// <summary>
    /// Returns the native pointer behind the managed filer's Database, or a null pointer when the
    /// filer reports no database.
    /// </summary>
    internal static unsafe OdDbDatabase* DwgFilerDatabase(OdMgDwgFiler* filer)
    {
        Database database = GetDwgFilerTarget((DwgFilerRoot*)((nint)filer + 4)).Database;
        if ((DisposableWrapper)null != (DisposableWrapper)database)
        {
            return (OdDbDatabase*)(void*)(System.IntPtr)database.UnmanagedObject;
        }
        return (OdDbDatabase*)0;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe DwgFilerRoot* SetDwgFilerTarget(DwgFilerRoot* root, DwgFiler t)
    {
        // The root's first 4 bytes hold the GCHandle as an integer, so it is widened back to an
        // IntPtr and converted into a GCHandle.
        System.IntPtr handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)handle;
        // This only retargets the existing handle, so InitDwgFilerRoot must have allocated it first. Assigning
        // here never allocates a second handle, so repeated attaches do not leak.
        gCHandle.Target = (object)t;
        return root;
    }

    [SecuritySafeCritical]
    internal static unsafe DwgFiler GetDwgFilerTarget(DwgFilerRoot* root)
    {
        System.IntPtr handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)handle;
        // Before SetDwgFilerTarget has run, the target is null and so is the result. If the handle
        // targets any object that is not a DwgFiler, the cast throws InvalidCastException.
        return (DwgFiler)gCHandle.Target;
    }

    /// <summary>
    /// Hands the counter stored 8 bytes into the cyy object to abqq.
    /// </summary>
    internal static unsafe void ujj(cyy* self)
    {
        abqq((OdRefCounter*)((nint)self + 8));
    }

    /// <summary>
    /// Returns what abqp reports for the same counter, 8 bytes into the cyy object.
    /// </summary>
    internal static unsafe int ujl(cyy* self)
    {
        return abqp((OdRefCounter*)((nint)self + 8));
    }

    /// <summary>
    /// Reads the slot's 4-byte value back as the native DWG filer pointer.
    /// </summary>
    internal static unsafe OdMgDwgFiler* ujo(cyz* pointer)
    {
        return (OdMgDwgFiler*)*(int*)pointer;
    }

    internal static unsafe void ujq(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Stores pObject as the slot's 4-byte value and returns the same slot so the call can be
    /// chained.
    /// </summary>
    internal static unsafe cyz* ujs(cyz* pointer, OdMgDwgFiler* pObject, OdRxObjMod modifier)
    {
        *(int*)pointer = (int)pObject;
        return pointer;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe DwgFilerRoot* InitDwgFilerRoot(DwgFilerRoot* root)
    {
        // The handle is allocated with a null target so the slot holds a valid handle before any
        // filer is attached through SetDwgFilerTarget. Until then, GetDwgFilerTarget returns null.
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)root = (int)intPtr.ToPointer();
        return root;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeDwgFilerRoot(DwgFilerRoot* root)
    {
        // Converting a zero slot into a GCHandle throws InvalidOperationException. A second free
        // on the same root therefore throws, and so does any callback made after this until
        // InitDwgFilerRoot runs again.
        System.IntPtr handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gCHandle.Free();
        *(int*)root = 0;
    }

    internal static unsafe void ukb(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Hands the filer, viewed as an OdRxObject, to abqt.
    /// </summary>
    internal static unsafe void ukm(OdDbDxfFiler* filer)
    {
        abqt((OdRxObject*)filer);
    }

    /// <summary>
    /// The managed FilerType is converted numerically, so its values must match the native
    /// OdDbFiler.FilerType values one for one.
    /// </summary>
    internal static unsafe OdDbFiler.FilerType DxfFilerGetType(OdMgDxfFiler* filer)
    {
        return (OdDbFiler.FilerType)GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).FilerType;
    }

    /// <summary>
    /// seekType crosses as its integer value, so the managed Seek must read the same numbers the
    /// native enum uses.
    /// </summary>
    internal static unsafe void DxfFilerSeek(OdMgDxfFiler* filer, int offset, OdDb.FilerSeekType seekType)
    {
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).Seek(offset, (int)seekType);
    }

    internal static unsafe ulong DxfFilerPosition(OdMgDxfFiler* filer)
    {
        // The managed Position is cast to ulong for the native caller.
        return (ulong)GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).Position;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DxfFilerReadBoolean(OdMgDxfFiler* filer)
    {
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).ReadBoolean();
    }

    internal static unsafe sbyte DxfFilerReadInt8(OdMgDxfFiler* filer)
    {
        // The byte is reinterpreted as signed: 0xFF read here becomes -1, while DxfFilerReadUInt8
        // returns 255 for the same byte.
        return (sbyte)GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).ReadByte();
    }

    internal static unsafe byte DxfFilerReadUInt8(OdMgDxfFiler* filer)
    {
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).ReadByte();
    }

    internal static unsafe ushort DxfFilerReadUInt16(OdMgDxfFiler* filer)
    {
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).ReadUInt16();
    }

    internal static unsafe short DxfFilerReadInt16(OdMgDxfFiler* filer)
    {
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).ReadInt16();
    }

    internal static unsafe uint DxfFilerReadUInt32(OdMgDxfFiler* filer)
    {
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).ReadUInt32();
    }

    internal static unsafe int DxfFilerReadInt32(OdMgDxfFiler* filer)
    {
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).ReadInt32();
    }

    internal static unsafe ulong DxfFilerReadUInt64(OdMgDxfFiler* filer)
    {
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).ReadUInt64();
    }

    internal static unsafe long DxfFilerReadInt64(OdMgDxfFiler* filer)
    {
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).ReadInt64();
    }

    internal static unsafe double DxfFilerReadDouble(OdMgDxfFiler* filer)
    {
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).ReadDouble();
    }

    internal static unsafe double DxfFilerReadAngle(OdMgDxfFiler* filer)
    {
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).ReadAngle();
    }

    /// <summary>
    /// The native caller supplies the storage. The managed Handle's 64-bit m_Value is written into
    /// it, and the same pointer is returned.
    /// </summary>
    internal static unsafe OdDbHandle* DxfFilerReadHandle(OdMgDxfFiler* filer, OdDbHandle* result)
    {
        Teigha.DatabaseServices.Handle handle = GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).ReadHandle();
        *(long*)result = handle.m_Value;
        return result;
    }

    /// <summary>
    /// The native group code crosses as an int and is cast to DxfCode, so both sides must use the
    /// same group-code numbers.
    /// </summary>
    internal static unsafe void DxfFilerWriteBoolean(OdMgDxfFiler* filer, int groupCode, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteBoolean((DxfCode)groupCode, value);
    }

    internal static unsafe void DxfFilerWriteString(OdMgDxfFiler* filer, int groupCode, OdString* value)
    {
        // mec yields the OdString's character buffer. new string(char*) copies up to the first
        // null character, so any text after an embedded null is dropped.
        char* ch = (char*)mec(value);
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteString((DxfCode)groupCode, new string(ch));
    }

    /// <summary>
    /// Copies the native buffer into a new managed array of exactly numBytes. num2 counts up as the
    /// index while num counts down the bytes left. For numBytes 3, indices 0, 1 and 2 are copied. A
    /// count of zero skips the loop and still passes an empty array on. A count above int.MaxValue
    /// turns negative in the cast, and the allocation throws.
    /// </summary>
    internal static unsafe void DxfFilerWriteBytes(OdMgDxfFiler* filer, int groupCode, byte* buffer, uint numBytes)
    {
        uint num;
        uint num2;
        byte[] array = new byte[(int)numBytes];
        num2 = 0u;
        num = numBytes;
        if (numBytes != 0u)
        {
            do
            {
                array[(int)num2] = buffer[num2];
                num = num - 1u;
                num2 = num2 + 1u;
            }
            while (num != 0u);
        }
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteBytes((DxfCode)groupCode, array);
    }

    internal static unsafe void DxfFilerWriteInt8(OdMgDxfFiler* filer, int groupCode, sbyte value)
    {
        // The signed value is reinterpreted as a byte, so -1 is written as 255.
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteByte((DxfCode)groupCode, (byte)value);
    }

    internal static unsafe void DxfFilerWriteUInt8(OdMgDxfFiler* filer, int groupCode, byte value)
    {
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteByte((DxfCode)groupCode, value);
    }

    internal static unsafe void DxfFilerWriteInt16(OdMgDxfFiler* filer, int groupCode, short value)
    {
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteInt16((DxfCode)groupCode, value);
    }

    internal static unsafe void DxfFilerWriteUInt16(OdMgDxfFiler* filer, int groupCode, ushort value)
    {
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteUInt16((DxfCode)groupCode, value);
    }

    internal static unsafe void DxfFilerWriteInt32(OdMgDxfFiler* filer, int groupCode, int value)
    {
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteInt32((DxfCode)groupCode, value);
    }

    internal static unsafe void DxfFilerWriteUInt32(OdMgDxfFiler* filer, int groupCode, uint value)
    {
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteUInt32((DxfCode)groupCode, value);
    }

    internal static unsafe void DxfFilerWriteInt64(OdMgDxfFiler* filer, int groupCode, long value)
    {
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteInt64((DxfCode)groupCode, value);
    }

    internal static unsafe void DxfFilerWriteUInt64(OdMgDxfFiler* filer, int groupCode, ulong value)
    {
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteUInt64((DxfCode)groupCode, value);
    }

    internal static unsafe void DxfFilerWriteDouble(OdMgDxfFiler* filer, int groupCode, double value, int precision)
    {
        // precision is passed to the managed WriteDouble unchanged.
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteDouble((DxfCode)groupCode, value, precision);
    }

    internal static unsafe void DxfFilerWritePoint2d(OdMgDxfFiler* filer, int groupCode, OdGePoint2d* value, int precision)
    {
        // The native 2D point is read as two consecutive doubles, x at offset 0 and y at offset 8.
        Point2d point2d = new Point2d(*(double*)value, *(double*)((nint)value + 8));
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WritePoint2d((DxfCode)groupCode, point2d, precision);
    }

    internal static unsafe void DxfFilerWritePoint3d(OdMgDxfFiler* filer, int groupCode, OdGePoint3d* value, int precision)
    {
        // Point3d is built directly from the native pointer, not by reading fields here.
        Point3d point3d = new Point3d(value);
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WritePoint3d((DxfCode)groupCode, point3d, precision);
    }

    internal static unsafe void DxfFilerWriteVector2d(OdMgDxfFiler* filer, int groupCode, OdGeVector2d* value, int precision)
    {
        // Like the 2D point, the vector's x and y are doubles at offsets 0 and 8.
        Vector2d vector2d = new Vector2d(*(double*)value, *(double*)((nint)value + 8));
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteVector2d((DxfCode)groupCode, vector2d, precision);
    }

    internal static unsafe void DxfFilerWriteVector3d(OdMgDxfFiler* filer, int groupCode, OdGeVector3d* value, int precision)
    {
        Vector3d vector3d = new Vector3d(value);
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteVector3d((DxfCode)groupCode, vector3d, precision);
    }

    internal static unsafe void DxfFilerWriteScale3d(OdMgDxfFiler* filer, int groupCode, OdGeScale3d* value, int precision)
    {
        // The three scale factors are consecutive doubles at offsets 0, 8 and 16.
        Scale3d scale3d = new Scale3d(*(double*)value, *(double*)((nint)value + 8), *(double*)((nint)value + 16));
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteScale3d((DxfCode)groupCode, scale3d, precision);
    }

    internal static unsafe OdResult DxfFilerGetStatus(OdMgDxfFiler* filer)
    {
        // The managed FilerStatus is converted numerically to OdResult, so the status codes must
        // match.
        return (OdResult)GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).FilerStatus;
    }

    internal static unsafe void DxfFilerResetStatus(OdMgDxfFiler* filer)
    {
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).ResetFilerStatus();
    }

    internal static unsafe OdDb.DwgVersion DxfFilerDwgVersion(OdMgDxfFiler* filer, OdDb.MaintReleaseVer* pMaintReleaseVer)
    {
        FullDwgVersion dwgVersion = GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).DwgVersion;
        return (OdDb.DwgVersion)dwgVersion.MajorVersion;
    }

    internal static unsafe OdDbDatabase* DxfFilerDatabase(OdMgDxfFiler* filer)
    {
        Database database = GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).Database;
        if ((DisposableWrapper)null != (DisposableWrapper)database)
        {
            return (OdDbDatabase*)(void*)(System.IntPtr)database.UnmanagedObject;
        }
        return (OdDbDatabase*)0;
    }

    internal static unsafe void DxfFilerWriteHandle(OdMgDxfFiler* filer, int groupCode, OdDbHandle* value)
    {
        // The Handle is constructed straight from the native handle pointer.
        Teigha.DatabaseServices.Handle handle = new Teigha.DatabaseServices.Handle(value);
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteHandle((DxfCode)groupCode, handle);
    }

    internal static unsafe void DxfFilerWriteAngle(OdMgDxfFiler* filer, int groupCode, double value, int precision)
    {
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteAngle((DxfCode)groupCode, value, precision);
    }

    internal static unsafe void DxfFilerWriteName(OdMgDxfFiler* filer, int groupCode, OdString* value)
    {
        char* ch = (char*)mec(value);
        // The name is converted the same way as DxfFilerWriteString, so an embedded null ends it.
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteName((DxfCode)groupCode, new string(ch));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DxfFilerAtEndOfFile(OdMgDxfFiler* filer)
    {
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).AtEndOfFile;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DxfFilerAtExtendedData(OdMgDxfFiler* filer)
    {
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).AtExtendedData;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DxfFilerAtEndOfObject(OdMgDxfFiler* filer)
    {
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).AtEndOfObject;
    }

    internal static unsafe int DxfFilerPrecision(OdMgDxfFiler* filer)
    {
        // Precision is a shared setting on the managed filer; DxfFilerSetPrecision writes it and
        // this reads it back.
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).Precision;
    }

    internal static unsafe void DxfFilerSetPrecision(OdMgDxfFiler* filer, int decimalDigits)
    {
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).Precision = decimalDigits;
    }

    internal static unsafe void DxfFilerWriteResultBuffer(OdMgDxfFiler* filer, OdResBuf* pRb)
    {
        // A null result buffer writes nothing. Otherwise the native chain is wrapped in a
        // ResultBuffer, with true passed to its constructor, and written in one call.
        if (pRb != null)
        {
            Teigha.DatabaseServices.ResultBuffer resultBuffer = new Teigha.DatabaseServices.ResultBuffer((System.IntPtr)(void*)pRb, true);
            GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteResultBuffer(resultBuffer);
        }
    }

    internal static unsafe void DxfFilerWriteXDataStart(OdMgDxfFiler* filer)
    {
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).WriteXDataStart();
    }

    internal static unsafe void DxfFilerPushBackItem(OdMgDxfFiler* filer)
    {
        // Forwards to the managed PushBackItem. Per its name, this returns the last item read to
        // the stream.
        GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).PushBackItem();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DxfFilerAtSubclassData(OdMgDxfFiler* filer, OdString* subClassName)
    {
        // The subclass name is converted with mec and new string(char*), so it ends at the first
        // null character.
        char* ch = (char*)mec(subClassName);
        return GetDxfFilerTarget((DxfFilerRoot*)((nint)filer + 4)).AtSubclassData(new string(ch));
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe DxfFilerRoot* SetDxfFilerTarget(DxfFilerRoot* root, DxfFiler t)
    {
        // Retargets the existing handle in the root. As with SetDwgFilerTarget, InitDxfFilerRoot
        // must have run first.
        System.IntPtr handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gCHandle.Target = (object)t;
        return root;
    }

    [SecuritySafeCritical]
    internal static unsafe DxfFiler GetDxfFilerTarget(DxfFilerRoot* root)
    {
        // The cast throws unless the handle targets a DxfFiler, and it yields null before SetDxfFilerTarget has
        // run.
        System.IntPtr handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)handle;
        return (DxfFiler)gCHandle.Target;
    }

    /// <summary>
    /// Hands the counter 8 bytes into the czi object to abqq, mirroring ujj.
    /// </summary>
    internal static unsafe void umw(czi* self)
    {
        abqq((OdRefCounter*)((nint)self + 8));
    }

    /// <summary>
    /// Returns abqp's value for the counter 8 bytes into the czi object.
    /// </summary>
    internal static unsafe int umy(czi* self)
    {
        return abqp((OdRefCounter*)((nint)self + 8));
    }

    /// <summary>
    /// Reads the slot's 4-byte value back as the native DXF filer pointer.
    /// </summary>
    internal static unsafe OdMgDxfFiler* unb(czj* pointer)
    {
        return (OdMgDxfFiler*)*(int*)pointer;
    }

    internal static unsafe void und(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Writes pObject into the slot's 4 bytes and returns the slot.
    /// </summary>
    internal static unsafe czj* unf(czj* pointer, OdMgDxfFiler* pObject, OdRxObjMod modifier)
    {
        *(int*)pointer = (int)pObject;
        return pointer;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe DxfFilerRoot* InitDxfFilerRoot(DxfFilerRoot* root)
    {
        // Same scheme as InitDwgFilerRoot: a null-target handle must exist before SetDxfFilerTarget can retarget it.
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)root = (int)intPtr.ToPointer();
        return root;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeDxfFilerRoot(DxfFilerRoot* root)
    {
        // The handle is freed and the slot zeroed, exactly as in FreeDwgFilerRoot.
        System.IntPtr handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gCHandle.Free();
        *(int*)root = 0;
    }

    internal static unsafe void uno(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Reads the slot's first 4 bytes as an OdResBuf pointer; uoa does the same.
    /// </summary>
    internal static unsafe OdResBuf* unz(el* pointer)
    {
        return (OdResBuf*)*(int*)pointer;
    }

    internal static unsafe OdResBuf* uoa(el* pointer)
    {
        return (OdResBuf*)*(int*)pointer;
    }

    /// <summary>
    /// Calls uoj with the index and then uoi before reading the data pointer. The element address
    /// therefore reflects any change those calls make to the array's storage. It is the data
    /// pointer plus index times 4, so index 3 lands 12 bytes in.
    /// </summary>
    internal static unsafe ceg* uob(cef* array, uint index)
    {
        uoj(array, index);
        uoi(array);
        return (ceg*)((int)(index * 4u) + *(int*)array);
    }

    internal static unsafe OdDbDynBlockReferenceProperty* uoc(ceg* item)
    {
        return (OdDbDynBlockReferenceProperty*)*(int*)item;
    }

    internal static unsafe OdDbDynBlockReferenceProperty* uod(ceg* item)
    {
        return (OdDbDynBlockReferenceProperty*)*(int*)item;
    }

    /// <summary>
    /// Same pattern as uob: uol and uok run first, then the element address is the data pointer
    /// plus index times 4.
    /// </summary>
    internal static unsafe el* uof(czs* array, uint index)
    {
        uol(array, index);
        uok(array);
        return (el*)((int)(index * 4u) + *(int*)array);
    }

    /// <summary>
    /// The array slot points at element data, and the buffer header sits 16 bytes before it. That
    /// header is what uop receives.
    /// </summary>
    internal static unsafe void uoh(czs* array)
    {
        uop((czs.Buffer*)(*(int*)array - 16));
    }

    /// <summary>
    /// Steps back 16 bytes from the data pointer to the header. uon is the inverse: from header H
    /// it returns H plus 16.
    /// </summary>
    internal static unsafe czs.Buffer* uom(czs* array)
    {
        return (czs.Buffer*)(*(int*)array - 16);
    }

    internal static unsafe el* uon(czs.Buffer* buffer)
    {
        return (el*)((nint)buffer + 16);
    }

    /// <summary>
    /// The counter is taken from the start of the buffer header.
    /// </summary>
    internal static unsafe void uoq(czs.Buffer* buffer)
    {
        abqq((OdRefCounter*)buffer);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uou(cef* array)
    {
        // Reports the buffer as shared when abqp returns more than 1 for the counter in the header
        // 16 bytes before the data.
        return abqp((OdRefCounter*)(*(int*)array - 16)) > 1 ? true : false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uoy(czs* array)
    {
        // The same shared-buffer test as uou, applied to a czs array.
        return abqp((OdRefCounter*)(*(int*)array - 16)) > 1 ? true : false;
    }

    /// <summary>
    /// Walks the elements from last to first, calling the single-argument uoz on each. For
    /// numObjects 3, the order is element 2, then 1, then 0. A count of zero touches nothing.
    /// </summary>
    internal static unsafe void uoz(el* objects, uint numObjects)
    {
        if (numObjects != 0u)
        {
            el* ptr = (el*)((int)(numObjects * 4u) + (nint)objects);
            do
            {
                numObjects = numObjects - 1u;
                ptr = (el*)((nint)ptr - 4);
                uoz(ptr);
            }
            while (numObjects != 0u);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool upd()
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool uph()
    {
        return false;
    }

    /// <summary>
    /// Reads the item's 4 bytes as a dynamic block property pointer, as uoc and uod do.
    /// </summary>
    internal static unsafe OdDbDynBlockReferenceProperty* upq(ceg* item)
    {
        return (OdDbDynBlockReferenceProperty*)*(int*)item;
    }

    internal static unsafe void uqk(OdDbDimData* dimData, OdDbDimension* pDim)
    {
        // The dim data's first 4 bytes are used as an so slot, and urq receives that slot along
        // with pDim.
        urq((so*)dimData, pDim);
    }

    internal static unsafe uint uqm(OdDbDimData* dimData)
    {
        // Returns the whole flag word at offset 8. Bit 0 is read by uqp, bit 1 by uqr, bit 2 by
        // uqn and bit 3 by uqt.
        return (uint)(*(int*)((nint)dimData + 8));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uqn(OdDbDimData* dimData)
    {
        // Extracts bit 2 (value 4). A word of 6 gives true here, true from uqr and false from uqp.
        return (*(int*)((nint)dimData + 8) >>> 2 & 1) != 0;
    }

    internal static unsafe void uqo(OdDbDimData* dimData, [MarshalAs(UnmanagedType.U1)] bool focal)
    {
        // ORing with 4 sets bit 2, and ANDing with -5, which is ~4, clears it. Other bits are
        // kept, so a word of 7 cleared here becomes 3.
        if (focal)
        {
            *(int*)((nint)dimData + 8) = *(int*)((nint)dimData + 8) | 4;
        }
        else
        {
            *(int*)((nint)dimData + 8) = *(int*)((nint)dimData + 8) & -5;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uqp(OdDbDimData* dimData)
    {
        // Tests bit 0 (value 1) of the word at offset 8.
        return (*(int*)((nint)dimData + 8) & 1) != 0;
    }

    internal static unsafe void uqq(OdDbDimData* dimData, [MarshalAs(UnmanagedType.U1)] bool editable)
    {
        // Sets bit 0 with OR 1 or clears it with AND -2 (~1), leaving the other bits unchanged.
        if (editable)
        {
            *(int*)((nint)dimData + 8) = *(int*)((nint)dimData + 8) | 1;
        }
        else
        {
            *(int*)((nint)dimData + 8) = *(int*)((nint)dimData + 8) & -2;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uqr(OdDbDimData* dimData)
    {
        // Tests bit 1 (value 2) of the word at offset 8.
        return (*(int*)((nint)dimData + 8) >>> 1 & 1) != 0;
    }

    internal static unsafe void uqs(OdDbDimData* dimData, [MarshalAs(UnmanagedType.U1)] bool invisible)
    {
        // OR 2 sets bit 1 and AND -3 (~2) clears it. A word of 1 set here becomes 3.
        if (invisible)
        {
            *(int*)((nint)dimData + 8) = *(int*)((nint)dimData + 8) | 2;
        }
        else
        {
            *(int*)((nint)dimData + 8) = *(int*)((nint)dimData + 8) & -3;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uqt(OdDbDimData* dimData)
    {
        // Tests bit 3 (value 8) of the word at offset 8.
        return (*(int*)((nint)dimData + 8) >>> 3 & 1) != 0;
    }

    internal static unsafe void uqu(OdDbDimData* dimData, [MarshalAs(UnmanagedType.U1)] bool hide)
    {
        // OR 8 sets bit 3 and AND -9 (~8) clears it, leaving bits 0 to 2 as they were.
        if (hide)
        {
            *(int*)((nint)dimData + 8) = *(int*)((nint)dimData + 8) | 8;
        }
        else
        {
            *(int*)((nint)dimData + 8) = *(int*)((nint)dimData + 8) & -9;
        }
    }

    internal static unsafe void* uqv(OdDbDimData* dimData)
    {
        // The pointer at offset 12 is stored in a 4-byte field and read back as a void pointer.
        // uqw writes the same field.
        return (void*)*(int*)((nint)dimData + 12);
    }

    internal static unsafe void uqw(OdDbDimData* dimData, void* appData)
    {
        *(int*)((nint)dimData + 12) = (int)appData;
    }

    internal static unsafe so* urc(so* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }

    /// <summary>
    /// The slot is zeroed before urr runs, so whatever urr reads from the slot is zero rather than
    /// leftover memory. urr receives the object pointer read from pObject's first 4 bytes.
    /// </summary>
    internal static unsafe so* urc(so* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        urr(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal static unsafe so* ure(so* pointer, so* pObject)
    {
        // Reads the dimension pointer out of the source slot and hands it to urq for the target
        // slot.
        urq(pointer, (OdDbDimension*)*(int*)pObject);
        return pointer;
    }

    internal static unsafe so* ure(so* pointer, OdDbDimension* pObject)
    {
        urq(pointer, pObject);
        return pointer;
    }

    internal static unsafe OdDbDimension* urf(so* pointer)
    {
        // Reads the slot as a dimension pointer. urg, ahne and urt do the same read.
        return (OdDbDimension*)*(int*)pointer;
    }

    internal static unsafe OdDbDimension* urg(so* pointer)
    {
        return (OdDbDimension*)*(int*)pointer;
    }

    internal static unsafe void uri(aiu* array)
    {
        // uso is called before usn. urz then receives the array, the usn result second and the uso
        // result third.
        OdDbDimData** ptr = uso(array);
        aiu* target = array;
        OdDbDimData** d = usn(array);
        urz(target, d, ptr);
    }

    internal static unsafe OdDbDimData** urj(aiu* array, uint index)
    {
        // Like uob, urx and urw run before the data pointer is read. The result is that pointer
        // plus index times 4.
        urx(array, index);
        urw(array);
        return (OdDbDimData**)((int)(index * 4u) + *(int*)array);
    }

    internal static unsafe OdDbDimension* ahne(so* pointer)
    {
        return (OdDbDimension*)*(int*)pointer;
    }

    internal static unsafe OdDbDimension* urt(so* pointer)
    {
        return (OdDbDimension*)*(int*)pointer;
    }

    internal static unsafe OdDbDimData** uru(aiu* array)
    {
        // Forwards to usn unchanged; urv likewise forwards to uso.
        return usn(array);
    }

    internal static unsafe OdDbDimData** urv(aiu* array)
    {
        return uso(array);
    }

    internal static unsafe aiu.Buffer* usd(aiu* array)
    {
        // The header sits 16 bytes before the element data that the array slot points at.
        return (aiu.Buffer*)(*(int*)array - 16);
    }

    internal static unsafe void use(OdDbDimData** pDestination, OdDbDimData** pSource, uint numElements)
    {
        // The byte count is numElements shifted left by 2, that is times 4, so 5 elements move 20
        // bytes. memmove handles overlapping source and destination.
        memmove((void*)pDestination, (void*)pSource, numElements << 2);
    }

    internal static unsafe OdDbDimData** usf(aiu.Buffer* buffer)
    {
        // Element data begins 16 bytes after the buffer header, the inverse of usd.
        return (OdDbDimData**)((nint)buffer + 16);
    }

    internal static unsafe void usi(aiu.Buffer* buffer)
    {
        abqq((OdRefCounter*)buffer);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uss(aiu* array)
    {
        // Treats the buffer as shared when abqp reports more than 1 for the header counter.
        return abqp((OdRefCounter*)(*(int*)array - 16)) > 1 ? true : false;
    }

    internal static unsafe void ust(OdDbDimData** pElement, OdDbDimData** value)
    {
        *(int*)pElement = *(int*)value;
    }

    internal static unsafe void usu(OdDbDimData** elements, uint count)
    {
    }

    internal static unsafe void usv(OdDbDimData** elements, uint count)
    {
    }

    /// <summary>
    /// Fills numElements slots with the pointer held in value, from the last slot down to the
    /// first. For 3, slots 2, 1 and 0 are written. Zero writes nothing.
    /// </summary>
    internal static unsafe void usu(OdDbDimData** pDestination, uint numElements, OdDbDimData** value)
    {
        if (numElements != 0u)
        {
            do
            {
                numElements = numElements - 1u;
                *(int*)((int)(numElements * 4u) + (nint)pDestination) = *(int*)value;
            }
            while (numElements != 0u);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool uta()
    {
        return true;
    }

    internal static unsafe OdDbDimData** ahnf(aiu* array)
    {
        // Returns the raw data pointer without calling urx or urw first, unlike urj.
        return (OdDbDimData**)*(int*)array;
    }

    internal static unsafe sl* utm(sl* pointer, OdRxObjectPtr* pObject)
    {
        *(int*)pointer = 0;
        utp(pointer, (OdRxObject*)*(int*)pObject);
        return pointer;
    }

    internal static unsafe OdDbEllipse* uto(sl* pointer)
    {
        // Reads the slot's 4 bytes as an ellipse pointer.
        return (OdDbEllipse*)*(int*)pointer;
    }

    internal static unsafe OdDbSubentId* utz(OdDbSubentId* subentId)
    {
        *(int*)subentId = 0;
        *(int*)((nint)subentId + 4) = 0;
        return subentId;
    }

    internal static unsafe OdDbFullSubentPath* mmw(OdDbFullSubentPath* path)
    {
        // Hands the path, viewed as its base type, to mmx and returns the original pointer.
        mmx((OdDbBaseFullSubentPath*)path);
        return path;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uud(OdDbGripData* gripData)
    {
        // Grip flags live in the int at offset 60. This tests bit 0 (value 1).
        return (*(int*)((nint)gripData + 60) & 1) != 0;
    }

    internal static unsafe void uue(OdDbGripData* gripData, [MarshalAs(UnmanagedType.U1)] bool skip)
    {
        // OR 1 sets bit 0 and AND -2 clears it, without touching the other grip flags.
        if (skip)
        {
            *(int*)((nint)gripData + 60) = *(int*)((nint)gripData + 60) | 1;
        }
        else
        {
            *(int*)((nint)gripData + 60) = *(int*)((nint)gripData + 60) & -2;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uuf(OdDbGripData* gripData)
    {
        // Tests bit 1 (value 2) of the grip flag word.
        return (*(int*)((nint)gripData + 60) >>> 1 & 1) != 0;
    }

    internal static unsafe void uug(OdDbGripData* gripData, [MarshalAs(UnmanagedType.U1)] bool disable)
    {
        // Sets bit 1 with OR 2 or clears it with AND -3.
        if (disable)
        {
            *(int*)((nint)gripData + 60) = *(int*)((nint)gripData + 60) | 2;
        }
        else
        {
            *(int*)((nint)gripData + 60) = *(int*)((nint)gripData + 60) & -3;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uuh(OdDbGripData* gripData)
    {
        // Tests bit 2 (value 4) of the grip flag word.
        return (*(int*)((nint)gripData + 60) >>> 2 & 1) != 0;
    }

    internal static unsafe void uui(OdDbGripData* gripData, [MarshalAs(UnmanagedType.U1)] bool disable)
    {
        // Sets bit 2 with OR 4 or clears it with AND -5.
        if (disable)
        {
            *(int*)((nint)gripData + 60) = *(int*)((nint)gripData + 60) | 4;
        }
        else
        {
            *(int*)((nint)gripData + 60) = *(int*)((nint)gripData + 60) & -5;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uuj(OdDbGripData* gripData)
    {
        // Tests bit 3 (value 8) of the grip flag word.
        return (*(int*)((nint)gripData + 60) >>> 3 & 1) != 0;
    }

    internal static unsafe void uuk(OdDbGripData* gripData, [MarshalAs(UnmanagedType.U1)] bool atDragPoint)
    {
        // Sets bit 3 with OR 8 or clears it with AND -9.
        if (atDragPoint)
        {
            *(int*)((nint)gripData + 60) = *(int*)((nint)gripData + 60) | 8;
        }
        else
        {
            *(int*)((nint)gripData + 60) = *(int*)((nint)gripData + 60) & -9;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uul(OdDbGripData* gripData)
    {
        // Tests bit 4 (value 16) of the grip flag word.
        return (*(int*)((nint)gripData + 60) >>> 4 & 1) != 0;
    }

    internal static unsafe void uum(OdDbGripData* gripData, [MarshalAs(UnmanagedType.U1)] bool trigger)
    {
        // The mask is 0x11, bits 4 and 0 together. Setting or clearing here therefore also changes
        // what uud reports: a word of 0 becomes 17 on true, and 17 becomes 0 on false.
        if (trigger)
        {
            *(int*)((nint)gripData + 60) = *(int*)((nint)gripData + 60) | 0x11;
        }
        else
        {
            *(int*)((nint)gripData + 60) = *(int*)((nint)gripData + 60) & -18;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uun(OdDbGripData* gripData)
    {
        // Tests bit 5 (value 32) of the grip flag word.
        return (*(int*)((nint)gripData + 60) >>> 5 & 1) != 0;
    }

    internal static unsafe void uuo(OdDbGripData* gripData, [MarshalAs(UnmanagedType.U1)] bool on)
    {
        // OR 32 sets bit 5 and AND -33 clears it, leaving the other bits unchanged.
        if (on)
        {
            *(int*)((nint)gripData + 60) = *(int*)((nint)gripData + 60) | 32;
        }
        else
        {
            *(int*)((nint)gripData + 60) = *(int*)((nint)gripData + 60) & -33;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uup(OdDbGripData* gripData)
    {
        // Tests bit 6 (value 64) of the grip flag word.
        return (*(int*)((nint)gripData + 60) >>> 6 & 1) != 0;
    }
}

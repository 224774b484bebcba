using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

internal partial class Module1
{
    internal unsafe static void MoveUInt16s(ushort* pDestination, ushort* pSource, uint numObjects)
    {
        ushort* ptr;
        // Overlap with the destination after the source means a forward copy would overwrite
        // source elements before they are read, so this branch copies from the last element
        // backwards.
        if (pDestination > pSource && pDestination < pSource + numObjects)
        {
            if (numObjects == 0u)
            {
                return;
            }
            ptr = pDestination + numObjects;
            // The offset is counted in ushort elements, so ptr[num] reads the source element that
            // matches the destination slot ptr points at.
            long num = pSource - pDestination;
            do
            {
                numObjects -= 1u;
                ptr -= 1;
                *ptr = ptr[num];
            } while (numObjects > 0u);
            return;
        }
        // Here the ranges do not overlap, or the destination lies before the source, so a forward
        // copy reads every source element before it can be overwritten.
        uint num2 = numObjects;
        ushort* ptr2 = pSource;
        if (numObjects == 0u)
        {
            return;
        }
        long num3 = pDestination - pSource;
        do
        {
            num2 -= 1u;
            ptr2[num3] = *ptr2;
            ptr2 += 1;
        } while (num2 > 0u);
    }

    internal unsafe static void DestroyUInt16(ushort* pObject)
    {
    }

    internal unsafe static void DestroyUInt16s(ushort* objects, uint numObjects)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReferenced(ayy* a)
    {
        // The reference counter sits 16 bytes before the address held in the first field, as a
        // header in front of the array data. A count above 1 means the buffer is shared with
        // another array.
        return Module1.abqp((OdRefCounter*)(*(byte**)a - 16)) > 1;
    }

    internal unsafe static void DestroyByte(byte* pObject)
    {
    }

    internal unsafe static void DestroyBytes(byte* objects, uint numObjects)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReferenced(ayz* a)
    {
        return Module1.abqp((OdRefCounter*)(*(byte**)a - 16)) > 1;
    }

    internal unsafe static void MoveEntityColors(OdCmEntityColor* pDestination, OdCmEntityColor* pSource, uint numElements)
    {
        // Each entity color is 4 bytes; memmove copies overlapping ranges correctly, so no
        // direction check is needed here. For example, 10 colors move 40 bytes.
        Module1.memmove((void*)pDestination, (void*)pSource, numElements * 4u);
    }

    internal unsafe static void AssignEntityColor(OdCmEntityColor* pElement, OdCmEntityColor* value)
    {
        *pElement = *value;
    }

    internal unsafe static void DestroyEntityColors(OdCmEntityColor* pElements, uint numElements)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReferenced(aza* a)
    {
        return Module1.abqp((OdRefCounter*)(*(byte**)a - 16)) > 1;
    }

    internal unsafe static void MoveVectors(OdGeVector3d* pDestination, OdGeVector3d* pSource, uint numObjects)
    {
        double* ptr2;
        double* ptr;
        // A vector is three doubles, 24 bytes. The destination is compared as a byte range so that
        // overlap is found even when it does not fall on a vector boundary.
        if (pDestination > pSource && (byte*)pDestination < (byte*)pSource + numObjects * 24u)
        {
            if (numObjects == 0u)
            {
                return;
            }
            // Both pointers start one past the end and step back three doubles at a time, so
            // overlapping vectors are copied from the last one to the first.
            ptr2 = (double*)((byte*)pSource + numObjects * 24u);
            ptr = (double*)((byte*)pDestination + numObjects * 24u);
            do
            {
                numObjects -= 1u;
                ptr2 -= 3;
                ptr -= 3;
                ptr[0] = ptr2[0];
                ptr[1] = ptr2[1];
                ptr[2] = ptr2[2];
            } while (numObjects > 0u);
            return;
        }
        uint num2 = numObjects;
        double* ptr3 = (double*)pSource;
        if (numObjects == 0u)
        {
            return;
        }
        ptr2 = (double*)pDestination;
        do
        {
            num2 -= 1u;
            ptr2[0] = ptr3[0];
            ptr2[1] = ptr3[1];
            ptr2[2] = ptr3[2];
            ptr3 += 3;
            ptr2 += 3;
        } while (num2 > 0u);
    }

    internal unsafe static void ConstructVector(OdGeVector3d* pObject)
    {
        OdGeVector3d* ptr = pObject;
        // The flag is set on every normal exit; the finally block frees the storage only if an
        // exception escaped before initialization finished.
        bool flag = false;
        try
        {
            if (pObject == null)
            {
                flag = true;
                return;
            }
            ((double*)pObject)[0] = 0.0;
            ((double*)pObject)[1] = 0.0;
            ((double*)pObject)[2] = 0.0;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Module1.delete((void*)ptr, (void*)pObject);
            }
        }
    }

    internal unsafe static void DestroyVectors(OdGeVector3d* objects, uint numObjects)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReferenced(azb* a)
    {
        return Module1.abqp((OdRefCounter*)(*(byte**)a - 16)) > 1;
    }

    internal unsafe static void MoveTransparencies(OdCmTransparency* pDestination, OdCmTransparency* pSource, uint numElements)
    {
        Module1.memmove((void*)pDestination, (void*)pSource, numElements * 4u);
    }

    internal unsafe static void AssignTransparency(OdCmTransparency* pElement, OdCmTransparency* value)
    {
        *pElement = *value;
    }

    internal unsafe static void DestroyTransparencies(OdCmTransparency* pElements, uint numElements)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReferenced(azc* a)
    {
        return Module1.abqp((OdRefCounter*)(*(byte**)a - 16)) > 1;
    }

    internal unsafe static void ConstructMapper(OdGiMapper* pObject)
    {
        OdGiMapper* ptr = pObject;
        bool flag = false;
        try
        {
            if (pObject == null)
            {
                flag = true;
                return;
            }
            *(int*)pObject = 1;
            *(int*)((byte*)pObject + 4) = 1;
            *(int*)((byte*)pObject + 8) = 1;
            *(int*)((byte*)pObject + 12) = 1;
            Module1.acuo((OdGeMatrix3d*)((byte*)pObject + 16));
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Module1.delete((void*)ptr, (void*)pObject);
            }
        }
    }

    internal unsafe static void DestroyMappers(OdGiMapper* objects, uint numObjects)
    {
    }

    internal unsafe static void FreeMemory(void* p)
    {
        Module1.odrxFree(p);
    }

    internal unsafe static void FreeMemoryBlock(void* p)
    {
        Module1.odrxFree(p);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UsesRealloc()
    {
        return true;
    }

    internal unsafe static void ReleaseReallocator(ayw.reallocator* a)
    {
        // The release call runs only when the first byte of the reallocator is zero, and it is
        // passed the int stored at offset 4.
        if (*(sbyte*)a == 0)
        {
            Module1.qgy((ayw.Buffer*)*(int*)((byte*)a + 4));
        }
    }

    internal unsafe static void ReleaseReallocator(ayx.reallocator* a)
    {
        if (*(sbyte*)a == 0)
        {
            Module1.qhc((ayx.Buffer*)*(int*)((byte*)a + 4));
        }
    }

    internal unsafe static void ReleaseReallocator(ayy.reallocator* a)
    {
        if (*(sbyte*)a == 0)
        {
            Module1.qhg((ayy.Buffer*)*(int*)((byte*)a + 4));
        }
    }

    internal unsafe static void ReleaseReallocator(aza.reallocator* a)
    {
        if (*(sbyte*)a == 0)
        {
            Module1.qho((aza.Buffer*)*(int*)((byte*)a + 4));
        }
    }

    internal unsafe static void ReleaseReallocator(azc.reallocator* a)
    {
        if (*(sbyte*)a == 0)
        {
            Module1.qhw((azc.Buffer*)*(int*)((byte*)a + 4));
        }
    }

    /// <summary>
    /// Copies forward one element at a time, so the ranges must not overlap with the destination
    /// after the source; overlapping moves need the Move variants.
    /// </summary>
    internal unsafe static void CopyInts(int* pDestination, int* pSource, uint numObjects)
    {
        if (numObjects == 0u)
        {
            return;
        }
        // The destination is reached through an element offset from the source pointer, so only
        // the source pointer has to advance.
        long num = pDestination - pSource;
        do
        {
            numObjects -= 1u;
            pSource[num] = *pSource;
            pSource += 1;
        } while (numObjects > 0u);
    }

    internal unsafe static void ConstructInts(int* pDestination, uint numObjects, int* value)
    {
        if (numObjects == 0u)
        {
            return;
        }
        // Slots are filled from the last one to the first; every slot gets the same value, so the
        // order does not change the result.
        int* ptr = pDestination + numObjects;
        do
        {
            numObjects -= 1u;
            ptr -= 1;
            // A null slot is skipped instead of written, as with placement construction into null
            // storage.
            if (ptr != null)
            {
                *ptr = *value;
            }
        } while (numObjects > 0u);
    }

    internal unsafe static void CopyConstructInts(int* pDestination, int* pSource, uint numObjects)
    {
        if (numObjects == 0u)
        {
            return;
        }
        // The offset runs from destination to source, so pDestination[num] is the matching source
        // element.
        long num = pSource - pDestination;
        do
        {
            numObjects -= 1u;
            if (pDestination != null)
            {
                *pDestination = pDestination[num];
            }
            pDestination += 1;
        } while (numObjects > 0u);
    }

    internal unsafe static void DestroyInt(int* pObject)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UsesReallocInt()
    {
        // Returning false means these arrays are grown by allocating new storage and
        // copy-constructing the elements into it, not by realloc.
        return false;
    }

    internal unsafe static void CopyUInt16s(ushort* pDestination, ushort* pSource, uint numObjects)
    {
        if (numObjects == 0u)
        {
            return;
        }
        long num = pDestination - pSource;
        do
        {
            numObjects -= 1u;
            pSource[num] = *pSource;
            pSource += 1;
        } while (numObjects > 0u);
    }

    internal unsafe static void ConstructUInt16s(ushort* pDestination, uint numObjects, ushort* value)
    {
        if (numObjects == 0u)
        {
            return;
        }
        ushort* ptr = pDestination + numObjects;
        do
        {
            numObjects -= 1u;
            ptr -= 1;
            if (ptr != null)
            {
                *ptr = *value;
            }
        } while (numObjects > 0u);
    }

    internal unsafe static void CopyConstructUInt16s(ushort* pDestination, ushort* pSource, uint numObjects)
    {
        if (numObjects == 0u)
        {
            return;
        }
        long num = pSource - pDestination;
        do
        {
            numObjects -= 1u;
            if (pDestination != null)
            {
                *pDestination = pDestination[num];
            }
            pDestination += 1;
        } while (numObjects > 0u);
    }

    internal unsafe static void DestroyUInt16Object(ushort* pObject)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UsesReallocUInt16()
    {
        return false;
    }

#if false // duplicate of Module1.PointRefs.cs CopyBytes, which also copies overlapping ranges right
    internal unsafe static void CopyBytes(byte* pDestination, byte* pSource, uint numObjects)
    {
        if (numObjects == 0u)
        {
            return;
        }
        long num = pDestination - pSource;
        do
        {
            numObjects -= 1u;
            pSource[num] = *pSource;
            pSource += 1;
        } while (numObjects > 0u);
    }
#endif

    internal unsafe static void CopyConstructBytes(byte* pDestination, byte* pSource, uint numObjects)
    {
        if (numObjects == 0u)
        {
            return;
        }
        long num = pSource - pDestination;
        do
        {
            numObjects -= 1u;
            if (pDestination != null)
            {
                *pDestination = pDestination[num];
            }
            pDestination += 1;
        } while (numObjects > 0u);
    }

    internal unsafe static void DestroyByteObject(byte* pObject)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UsesReallocByte()
    {
        return false;
    }

    internal unsafe static void ConstructEntityColors(OdCmEntityColor* pDestination, uint numElements, OdCmEntityColor* value)
    {
        if (numElements == 0u)
        {
            return;
        }
        do
        {
            numElements -= 1u;
            *(int*)((byte*)pDestination + numElements * 4u) = *(int*)value;
        } while (numElements > 0u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UsesReallocEntityColor()
    {
        return true;
    }

    internal unsafe static void CopyVectors(OdGeVector3d* pDestination, OdGeVector3d* pSource, uint numObjects)
    {
        if (numObjects == 0u)
        {
            return;
        }
        double* ptr = (double*)pSource;
        double* ptr2 = (double*)pDestination;
        do
        {
            numObjects -= 1u;
            ptr2[0] = ptr[0];
            ptr2[1] = ptr[1];
            ptr2[2] = ptr[2];
            ptr += 3;
            ptr2 += 3;
        } while (numObjects > 0u);
    }

    internal unsafe static void ConstructVectors(OdGeVector3d* pDestination, uint numObjects, OdGeVector3d* value)
    {
        if (numObjects == 0u)
        {
            return;
        }
        // Starts one vector past the end and steps back 24 bytes on each pass.
        OdGeVector3d* ptr = (OdGeVector3d*)((byte*)pDestination + numObjects * 24u);
        do
        {
            numObjects -= 1u;
            ptr = (OdGeVector3d*)((byte*)ptr - 24);
            OdGeVector3d* ptr2;
            OdGeVector3d* ptr3 = ptr2 = ptr;
            bool flag = false;
            try
            {
                if (ptr == null)
                {
                    flag = true;
                    // Inside a do-while, continue goes to the loop condition, so the null slot is
                    // skipped and the count still falls.
                    continue;
                }
                ((double*)ptr)[0] = ((double*)value)[0];
                ((double*)ptr)[1] = ((double*)value)[1];
                ((double*)ptr)[2] = ((double*)value)[2];
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Module1.delete((void*)ptr2, (void*)ptr3);
                }
            }
        } while (numObjects > 0u);
    }

    internal unsafe static void CopyConstructVectors(OdGeVector3d* pDestination, OdGeVector3d* pSource, uint numObjects)
    {
        if (numObjects == 0u)
        {
            return;
        }
        double* ptr = (double*)pSource;
        do
        {
            numObjects -= 1u;
            OdGeVector3d* ptr2 = pDestination;
            bool flag = false;
            try
            {
                if (pDestination == null)
                {
                    flag = true;
                }
                else
                {
                    ((double*)pDestination)[0] = ptr[0];
                    ((double*)pDestination)[1] = ptr[1];
                    ((double*)pDestination)[2] = ptr[2];
                    flag = true;
                }
            }
            finally
            {
                if (!flag)
                {
                    Module1.delete((void*)ptr2, (void*)pDestination);
                }
            }
            pDestination = (OdGeVector3d*)((byte*)pDestination + 24);
            ptr += 3;
        } while (numObjects > 0u);
    }

    internal unsafe static void DestroyVector(OdGeVector3d* pObject)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UsesReallocVector()
    {
        return false;
    }

    internal unsafe static void ConstructTransparencies(OdCmTransparency* pDestination, uint numElements, OdCmTransparency* value)
    {
        if (numElements == 0u)
        {
            return;
        }
        do
        {
            numElements -= 1u;
            *(int*)((byte*)pDestination + numElements * 4u) = *(int*)value;
        } while (numElements > 0u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UsesReallocTransparency()
    {
        return true;
    }

    internal unsafe static void ConstructMappers(OdGiMapper* pDestination, uint numObjects, OdGiMapper* value)
    {
        if (numObjects == 0u)
        {
            return;
        }
        // Each mapper takes 144 bytes, so the pointer starts that many bytes per element past the
        // start and moves back one mapper at a time.
        OdGiMapper* ptr = (OdGiMapper*)((byte*)pDestination + numObjects * 144u);
        do
        {
            numObjects -= 1u;
            ptr = (OdGiMapper*)((byte*)ptr - 144);
            Module1.qkw(ptr, value);
        } while (numObjects > 0u);
    }

    internal unsafe static void CopyConstructMappers(OdGiMapper* pDestination, OdGiMapper* pSource, uint numObjects)
    {
        if (numObjects == 0u)
        {
            return;
        }
        // The byte offset between the arrays stays fixed, so adding it to the source gives the
        // matching destination mapper.
        long num = (byte*)pDestination - (byte*)pSource;
        do
        {
            numObjects -= 1u;
            Module1.qkw((OdGiMapper*)((byte*)pSource + num), pSource);
            pSource = (OdGiMapper*)((byte*)pSource + 144);
        } while (numObjects > 0u);
    }

    internal unsafe static void DestroyMapper(OdGiMapper* pObject)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UsesReallocMapper()
    {
        return false;
    }

    internal unsafe static void ConstructInt(int* pObject, int* value)
    {
        if (pObject != null)
        {
            *pObject = *value;
        }
    }

    internal unsafe static void ConstructUInt16(ushort* pObject, ushort* value)
    {
        if (pObject != null)
        {
            *pObject = *value;
        }
    }

    internal unsafe static void ConstructByte(byte* pObject, byte* value)
    {
        if (pObject != null)
        {
            *pObject = *value;
        }
    }

    internal unsafe static void ConstructVector(OdGeVector3d* pObject, OdGeVector3d* value)
    {
        OdGeVector3d* ptr = pObject;
        bool flag = false;
        try
        {
            if (pObject == null)
            {
                flag = true;
                return;
            }
            ((double*)pObject)[0] = ((double*)value)[0];
            ((double*)pObject)[1] = ((double*)value)[1];
            ((double*)pObject)[2] = ((double*)value)[2];
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Module1.delete((void*)ptr, (void*)pObject);
            }
        }
    }

    internal unsafe static short[] ToInt16Array(ushort* ua, int N)
    {
        short[] array = new short[N];
        int num = 0;
        // When N is zero or less the loop never runs and an empty array is returned; a negative N
        // fails earlier, when the array is allocated.
        if (num < N)
        {
            do
            {
                array[num] = (short)ua[num];
                num++;
            } while (num < N);
        }
        return array;
    }

    internal unsafe static Teigha.DatabaseServices.ObjectId[] ToObjectIdArray(OdDbObjectId** ua, int N)
    {
        Teigha.DatabaseServices.ObjectId[] array = new Teigha.DatabaseServices.ObjectId[N];
        int num = 0;
        if (num < N)
        {
            do
            {
                // Each element is a pointer that is wrapped in an ObjectId; the native id it
                // points to is not copied.
                IntPtr value = new IntPtr((void*)ua[num]);
                Teigha.DatabaseServices.ObjectId objectId = new Teigha.DatabaseServices.ObjectId(value);
                array[num] = objectId;
                num++;
            } while (num < N);
        }
        return array;
    }

    internal unsafe static IntPtr[] ToIntPtrArray(int* ua, int N)
    {
        IntPtr[] array = new IntPtr[N];
        int num = 0;
        if (num < N)
        {
            do
            {
                // Each 32-bit int is widened into an IntPtr value and is not treated as an address
                // here.
                IntPtr value = new IntPtr(ua[num]);
                IntPtr intPtr = value;
                array[num] = intPtr;
                num++;
            } while (num < N);
        }
        return array;
    }

    internal unsafe static byte[] ToByteArray(byte* ua, int N)
    {
        byte[] array = new byte[N];
        int num = 0;
        if (num < N)
        {
            do
            {
                array[num] = ua[num];
                num++;
            } while (num < N);
        }
        return array;
    }

    internal unsafe static Teigha.Colors.EntityColor[] ToEntityColorArray(OdCmEntityColor* ua, int N)
    {
        Teigha.Colors.EntityColor[] array = new Teigha.Colors.EntityColor[N];
        int num = 0;
        if (num < N)
        {
            do
            {
                Teigha.Colors.EntityColor entityColor = new Teigha.Colors.EntityColor(ua);
                array[num] = entityColor;
                num++;
                // Moves on by the 4-byte size of a native entity color after each element is
                // wrapped.
                ua = (OdCmEntityColor*)((byte*)ua + 4);
            } while (num < N);
        }
        return array;
    }

    internal unsafe static Teigha.Geometry.Vector3d[] ToVector3dArray(OdGeVector3d* ua, int N)
    {
        Teigha.Geometry.Vector3d[] array = new Teigha.Geometry.Vector3d[N];
        int num = 0;
        if (num < N)
        {
            do
            {
                Teigha.Geometry.Vector3d vector3d = new Teigha.Geometry.Vector3d(ua);
                array[num] = vector3d;
                num++;
                // Moves on by 24 bytes, one native vector of three doubles.
                ua = (OdGeVector3d*)((byte*)ua + 24);
            } while (num < N);
        }
        return array;
    }

    internal unsafe static rb* CreateViewportTraitsPtr(rb* a, OdRxObjectPtr* pObject)
    {
        *(int*)a = 0;
        Module1.qok(a, *(int*)pObject);
        return a;
    }

    internal unsafe static OdGiViewportTraits* GetViewportTraits(rb* a)
    {
        return *(OdGiViewportTraits**)a;
    }

    internal unsafe static xl* CreateVisualStylePtr(xl* a, OdRxObjectPtr* pObject)
    {
        *(int*)a = 0;
        Module1.qoy(a, *(int*)pObject);
        return a;
    }

    internal unsafe static OdGiVisualStyle* GetVisualStyle(xl* a)
    {
        return *(OdGiVisualStyle**)a;
    }

    internal unsafe static OdGiWorldGeometry* GetWorldGeometry(Teigha.GraphicsInterface.OdMgWorldDraw* a)
    {
        // The managed draw object is found through the field 4 bytes into the native wrapper.
        return ((Teigha.GraphicsInterface.WorldDraw)Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)a + 4))).Geometry.GetImpObj();
    }

    internal unsafe static OdGiRegenType GetRegenType(bay* a)
    {
        return (OdGiRegenType)Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)a + 4)).RegenType;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRegenAbort(bay* a)
    {
        return Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)a + 4)).RegenAbort;
    }

    internal unsafe static OdGiSubEntityTraits* GetSubEntityTraits(bay* a)
    {
        return Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)a + 4)).SubEntityTraits.GetImpObj();
    }

    internal unsafe static OdGiGeometry* GetRawGeometry(bay* a)
    {
        return Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)a + 4)).RawGeometry.GetImpObj();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsDragging(bay* a)
    {
        return Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)a + 4)).IsDragging;
    }

    internal unsafe static double GetDeviation(bay* a, OdGiDeviationType deviationType, OdGePoint3d* pointOnCurve)
    {
        return Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)a + 4)).Deviation((Teigha.GraphicsInterface.DeviationType)deviationType, new Teigha.Geometry.Point3d(pointOnCurve));
    }

    internal unsafe static uint GetNumberOfIsolines(bay* a)
    {
        return (uint)Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)a + 4)).NumberOfIsolines;
    }

    internal unsafe static OdGiContext* GetContext(bay* a)
    {
        return Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)a + 4)).Context.GetImpObj();
    }

    internal unsafe static void AddReference(baz* a)
    {
        // The reference counter of this object is stored 8 bytes from its start.
        Module1.abqq((OdRefCounter*)((byte*)a + 8));
    }

    internal unsafe static int GetReferenceCount(baz* a)
    {
        return Module1.abqp((OdRefCounter*)((byte*)a + 8));
    }

    internal unsafe static Teigha.GraphicsInterface.OdMgWorldDraw* GetWorldDraw(bba* a)
    {
        return *(Teigha.GraphicsInterface.OdMgWorldDraw**)a;
    }

    internal unsafe static void FreeWorldDrawMemory(void* p)
    {
        Module1.odrxFree(p);
    }

    internal unsafe static bba* AttachWorldDraw(bba* a, Teigha.GraphicsInterface.OdMgWorldDraw* pObject, OdRxObjMod mode)
    {
        *(Teigha.GraphicsInterface.OdMgWorldDraw**)a = pObject;
        return a;
    }

    internal unsafe static void ReleaseWorldDraw(OdGiWorldDraw* a)
    {
        Module1.abqt((OdRxObject*)a);
    }

    internal unsafe static void FreeWorldGeometryMemory(void* p)
    {
        Module1.odrxFree(p);
    }

    internal unsafe static void DestroyWorldGeometry(OdGiWorldGeometry* a)
    {
    }

    internal unsafe static void SetExtents(Teigha.GraphicsInterface.OdMgWorldGeometry* a, OdGePoint3d* newExtents)
    {
        ((Teigha.GraphicsInterface.WorldGeometry)(object)Module1.GetManagedGeometry((GeometryRoot*)((byte*)a + 4))).SetExtents(new Teigha.DatabaseServices.Extents3d((OdGeExtents3d*)newExtents));
    }

    internal unsafe static void PushModelTransform(Teigha.GraphicsInterface.bbk* a, OdGeVector3d* normal)
    {
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).PushModelTransform(new Teigha.Geometry.Vector3d(normal));
    }

    internal unsafe static void PushModelTransform(Teigha.GraphicsInterface.bbk* a, OdGeMatrix3d* xfm)
    {
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).PushModelTransform(new Teigha.Geometry.Matrix3d(xfm));
    }

    internal unsafe static void PopModelTransform(Teigha.GraphicsInterface.bbk* a)
    {
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).PopModelTransform();
    }

    internal unsafe static void Circle(Teigha.GraphicsInterface.bbk* a, OdGePoint3d* center, double radius, OdGeVector3d* normal)
    {
        Teigha.Geometry.Vector3d vector3d = new Teigha.Geometry.Vector3d(normal);
        Teigha.Geometry.Point3d point3d = new Teigha.Geometry.Point3d(center);
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).Circle(point3d, radius, vector3d);
    }

    internal unsafe static void Circle(Teigha.GraphicsInterface.bbk* a, OdGePoint3d* firstPoint, OdGePoint3d* secondPoint, OdGePoint3d* thirdPoint)
    {
        Teigha.Geometry.Point3d firstPoint2 = new Teigha.Geometry.Point3d(firstPoint);
        Teigha.Geometry.Point3d secondPoint2 = new Teigha.Geometry.Point3d(secondPoint);
        Teigha.Geometry.Point3d thirdPoint2 = new Teigha.Geometry.Point3d(thirdPoint);
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).Circle(firstPoint2, secondPoint2, thirdPoint2);
    }

    internal unsafe static void CircularArc(Teigha.GraphicsInterface.bbk* a, OdGePoint3d* center, double radius, OdGeVector3d* normal, OdGeVector3d* startVector, double sweepAngle, OdGiArcType arcType)
    {
        Teigha.Geometry.Point3d center2 = new Teigha.Geometry.Point3d(center);
        Teigha.Geometry.Vector3d normal2 = new Teigha.Geometry.Vector3d(normal);
        Teigha.Geometry.Vector3d startVector2 = new Teigha.Geometry.Vector3d(startVector);
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).CircularArc(center2, radius, normal2, startVector2, sweepAngle, (Teigha.GraphicsInterface.ArcType)arcType);
    }

    internal unsafe static void CircularArc(Teigha.GraphicsInterface.bbk* a, OdGePoint3d* firstPoint, OdGePoint3d* secondPoint, OdGePoint3d* thirdPoint, OdGiArcType arcType)
    {
        Teigha.Geometry.Point3d firstPoint2 = new Teigha.Geometry.Point3d(firstPoint);
        Teigha.Geometry.Point3d secondPoint2 = new Teigha.Geometry.Point3d(secondPoint);
        Teigha.Geometry.Point3d thirdPoint2 = new Teigha.Geometry.Point3d(thirdPoint);
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).CircularArc(firstPoint2, secondPoint2, thirdPoint2, (Teigha.GraphicsInterface.ArcType)arcType);
    }

    internal unsafe static void Polyline(Teigha.GraphicsInterface.bbk* a, int numVertices, OdGePoint3d* vertexList, OdGeVector3d* pNormal, int baseSubEntMarker)
    {
        // The sub-entity marker is widened to an IntPtr because the managed Polyline takes the
        // marker in that form.
        IntPtr value = new IntPtr(baseSubEntMarker);
        Teigha.Geometry.Vector3d normal = new Teigha.Geometry.Vector3d(pNormal);
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).Polyline(new Teigha.Geometry.Point3dCollection(numVertices, vertexList), normal, value);
    }

    internal unsafe static void Polygon(Teigha.GraphicsInterface.bbk* a, int numVertices, OdGePoint3d* vertexList)
    {
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).Polygon(new Teigha.Geometry.Point3dCollection(numVertices, vertexList));
    }

    internal unsafe static void Mesh(Teigha.GraphicsInterface.bbk* a, int numRows, int numColumns, OdGePoint3d* vertexList, OdGiEdgeData* pEdgeData, OdGiFaceData* pFaceData, OdGiVertexData* pVertexData)
    {
        int numVertices = numRows * numColumns;
        // A grid of R rows and C columns has (R-1)*C edges along the columns and (C-1)*R along the
        // rows. For 3 by 4 that gives 8 plus 9, 17 edges, and (3-1)*(4-1) gives 6 faces.
        Teigha.GraphicsInterface.EdgeData edgeData = Module1.qsk(pEdgeData, (numRows - 1) * numColumns + (numColumns - 1) * numRows);
        Teigha.GraphicsInterface.FaceData faceData = Module1.qsl(pFaceData, (numRows - 1) * (numColumns - 1));
        Teigha.GraphicsInterface.VertexData vertexData = Module1.qsm(pVertexData, numVertices);
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).Mesh(numRows, numColumns, new Teigha.Geometry.Point3dCollection(numVertices, vertexList), edgeData, faceData, vertexData, false);
    }

    internal unsafe static void Shell(Teigha.GraphicsInterface.bbk* a, int numVertices, OdGePoint3d* vertexList, int faceListSize, int* faceList, OdGiEdgeData* pEdgeData, OdGiFaceData* pFaceData, OdGiVertexData* pVertexData)
    {
        int num = 0;
        int num2 = 0;
        int num3 = 0;
        // The face list holds, for each face, a count followed by that many vertex indices; a
        // negative count marks a hole, so its absolute value is used. For example,
        // [3,0,1,2,-3,4,5,6] gives 2 faces and 6 edges.
        if (faceListSize > 0)
        {
            do
            {
                int num4 = Math.Abs(faceList[num3]);
                num++;
                num2 += num4;
                // Skips the count entry and its indices to reach the next face's count.
                num3 += num4 + 1;
            } while (num3 < faceListSize);
        }
        Teigha.GraphicsInterface.EdgeData edgeData = Module1.qsk(pEdgeData, num2);
        Teigha.GraphicsInterface.FaceData faceData = Module1.qsl(pFaceData, num);
        Teigha.GraphicsInterface.VertexData vertexData = Module1.qsm(pVertexData, numVertices);
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).Shell(new Teigha.Geometry.Point3dCollection(numVertices, vertexList), new Teigha.Geometry.IntegerCollection(faceList, faceListSize), edgeData, faceData, vertexData, false);
    }

    internal unsafe static void Text(Teigha.GraphicsInterface.bbk* a, OdGePoint3d* position, OdGeVector3d* normal, OdGeVector3d* direction, double height, double width, double oblique, OdString* msg)
    {
        Teigha.Geometry.Point3d position2 = new Teigha.Geometry.Point3d(position);
        Teigha.Geometry.Vector3d normal2 = new Teigha.Geometry.Vector3d(normal);
        Teigha.Geometry.Vector3d direction2 = new Teigha.Geometry.Vector3d(direction);
        // The native string buffer is copied into a managed string up to its first null character.
        char* pStr = (char*)Module1.mec(msg);
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).Text(position2, normal2, direction2, height, width, oblique, new string(pStr));
    }

    internal unsafe static void Text(Teigha.GraphicsInterface.bbk* a, OdGePoint3d* position, OdGeVector3d* normal, OdGeVector3d* direction, ushort* msg, int length, [MarshalAs(UnmanagedType.U1)] bool raw, OdGiTextStyle* pTextStyle)
    {
        Teigha.Geometry.Point3d position2 = new Teigha.Geometry.Point3d(position);
        Teigha.Geometry.Vector3d normal2 = new Teigha.Geometry.Vector3d(normal);
        Teigha.Geometry.Vector3d direction2 = new Teigha.Geometry.Vector3d(direction);
        IntPtr pTextStyle2 = new IntPtr((void*)pTextStyle);
        // This overload takes an explicit length, so the text is not cut at a null character. The
        // text style is wrapped without the wrapper taking ownership of it.
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).Text(position2, normal2, direction2, new string((char*)msg, 0, length), raw, Teigha.GraphicsInterface.TextStyle.Create(pTextStyle2, false));
    }

    internal unsafe static void Xline(Teigha.GraphicsInterface.bbk* a, OdGePoint3d* firstPoint, OdGePoint3d* secondPoint)
    {
        Teigha.Geometry.Point3d firstPoint2 = new Teigha.Geometry.Point3d(firstPoint);
        Teigha.Geometry.Point3d secondPoint2 = new Teigha.Geometry.Point3d(secondPoint);
        Module1.GetGeometryTarget((GeometryRoot*)((byte*)a + 4)).Xline(firstPoint2, secondPoint2);
    }
}

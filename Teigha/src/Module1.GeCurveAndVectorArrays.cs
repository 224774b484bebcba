/*
 * Bridges native geometry callbacks and native arrays to managed types through raw 32-bit pointer
 * arithmetic. The WorldGeometry methods forward each native world-geometry call to the managed
 * target reached through the GeometryRoot stored 4 bytes into the native object. qsk, qsl and qsm
 * turn native edge, face and vertex data into managed objects by copying each present array of N
 * elements through the qth to qtm helpers. The remaining helpers work on array handles that hold
 * one pointer to element data lying 16 bytes after a buffer header, whose counter is passed to
 * abqq and read through abqp. Alongside these are loops that construct, copy, move, fill and
 * destroy elements, and counted pointer wrappers for 2D and 3D curves.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

internal sealed partial class Module1
{
    /// <summary>
    /// Converts both native points to managed Point3d values, then forwards the ray to the managed
    /// geometry target found through the GeometryRoot stored 4 bytes into the native object.
    /// </summary>
    internal static unsafe void WorldGeometryRay(bbk* self, OdGePoint3d* basePoint, OdGePoint3d* throughPoint)
    {
        Point3d basePt;
        Point3d throughPt = new Point3d(throughPoint);
        basePt = new Point3d(basePoint);
        GetGeometryTarget((GeometryRoot*)((IntPtr)self + 4)).Ray(basePt, throughPt);
    }

    internal static unsafe void WorldGeometryDraw(bbk* self, OdGiDrawable* pDrawable)
    {
        IntPtr value = new IntPtr((void*)pDrawable);
        // Wraps the native drawable pointer through RXObject.Create and casts the result to
        // Drawable; the cast throws InvalidCastException if Create returns a non-null object of
        // another type.
        GetGeometryTarget((GeometryRoot*)((IntPtr)self + 4)).Draw((Drawable)(object)RXObject.Create(value, false));
    }

    /// <summary>
    /// Forwards a native clip boundary to the managed target as a ClipBoundary built over the same
    /// native pointer.
    /// </summary>
    internal static unsafe void WorldGeometryPushClipBoundary(bbk* self, OdGiClipBoundary* pBoundary)
    {
        IntPtr value = new IntPtr((void*)pBoundary);
        // Each push here is expected to be matched by a later call to WorldGeometryPopClipBoundary, which pops the
        // boundary.
        GetGeometryTarget((GeometryRoot*)((IntPtr)self + 4)).PushClipBoundary(new ClipBoundary(value, false));
    }

    internal static unsafe void WorldGeometryPopClipBoundary(bbk* self)
    {
        GetGeometryTarget((GeometryRoot*)((IntPtr)self + 4)).PopClipBoundary();
    }

    /// <summary>
    /// Reads two consecutive native points. Each OdGePoint3d is three 8-byte doubles, so the end
    /// point starts 24 bytes after the start point.
    /// </summary>
    internal static unsafe void WorldGeometryWorldLine(bbk* self, OdGePoint3d* points)
    {
        Point3d startPt;
        Point3d endPt = new Point3d((OdGePoint3d*)((IntPtr)points + 24));
        startPt = new Point3d(points);
        GetGeometryTarget((GeometryRoot*)((IntPtr)self + 4)).WorldLine(startPt, endPt);
    }

    /// <summary>
    /// Applies abqq to the counter embedded 8 bytes into the native object; qsg reads that same
    /// counter through abqp.
    /// </summary>
    internal static unsafe void qse(bbl* self)
    {
        abqq((OdRefCounter*)((IntPtr)self + 8));
    }

    internal static unsafe int qsg(bbl* self)
    {
        return abqp((OdRefCounter*)((IntPtr)self + 8));
    }

    /// <summary>
    /// Reads the stored object pointer as a 4-byte value from the slot that qsq writes.
    /// </summary>
    internal static unsafe OdMgWorldGeometry* qsj(bbm* self)
    {
        return (OdMgWorldGeometry*)*(int*)self;
    }

    /// <summary>
    /// Returns null when pEdgeData is null. Otherwise each non-zero native array pointer is copied
    /// into a managed array of N elements, and a zero pointer leaves the matching field null.
    /// Offsets: colors 0, entity colors 4, layers 8, linetypes 12, selection markers 16, visibility
    /// 20.
    /// </summary>
    internal static unsafe EdgeData qsk(OdGiEdgeData* pEdgeData, int N)
    {
        EdgeData edgeData = null;
        if (pEdgeData == null)
        {
            return edgeData;
        }
        else
        {
            edgeData = new EdgeData();
            // Only the pointer slot is tested, so the caller must guarantee that every non-zero
            // pointer has at least N readable elements.
            if (*(int*)pEdgeData != 0)
            {
                edgeData.m_colors = qth((ushort*)(*(IntPtr*)pEdgeData), N);
            }
            if (*(int*)((IntPtr)pEdgeData + 8) != 0)
            {
                edgeData.m_layers = qti((OdDbObjectId**)(*(IntPtr*)((IntPtr)pEdgeData + 8)), N);
            }
            if (*(int*)((IntPtr)pEdgeData + 12) != 0)
            {
                edgeData.m_linetypes = qti((OdDbObjectId**)(*(IntPtr*)((IntPtr)pEdgeData + 12)), N);
            }
            if (*(int*)((IntPtr)pEdgeData + 16) != 0)
            {
                edgeData.m_selectionMarkers = qtj((int*)(*(IntPtr*)((IntPtr)pEdgeData + 16)), N);
            }
            if (*(int*)((IntPtr)pEdgeData + 20) != 0)
            {
                edgeData.m_visibility = qtk((byte*)(*(IntPtr*)((IntPtr)pEdgeData + 20)), N);
            }
            // Entity colors sit at offset 4 but are read last; the order of these blocks does not
            // change the result because each one fills a separate field.
            if (*(int*)((IntPtr)pEdgeData + 4) != 0)
            {
                edgeData.m_entityColors = qtl((OdCmEntityColor*)((*(IntPtr*)((IntPtr)pEdgeData + 4))), N);
            }
            return edgeData;
        }
    }

    /// <summary>
    /// Follows the same pattern as qsk, with face offsets colors 0, entity colors 4, layers 8,
    /// selection markers 12, visibility 16 and normals 20; no linetype array is read.
    /// </summary>
    internal static unsafe FaceData qsl(OdGiFaceData* pFaceData, int N)
    {
        FaceData faceData = null;
        if (pFaceData == null)
        {
            return faceData;
        }
        else
        {
            faceData = new FaceData();
            if (*(int*)pFaceData != 0)
            {
                faceData.m_colors = qth((ushort*)(*(IntPtr*)pFaceData), N);
            }
            if (*(int*)((IntPtr)pFaceData + 8) != 0)
            {
                faceData.m_layers = qti((OdDbObjectId**)(*(IntPtr*)((IntPtr)pFaceData + 8)), N);
            }
            if (*(int*)((IntPtr)pFaceData + 12) != 0)
            {
                faceData.m_selectionMarkers = qtj((int*)(*(IntPtr*)((IntPtr)pFaceData + 12)), N);
            }
            if (*(int*)((IntPtr)pFaceData + 16) != 0)
            {
                faceData.m_visibility = qtk((byte*)(*(IntPtr*)((IntPtr)pFaceData + 16)), N);
            }
            if (*(int*)((IntPtr)pFaceData + 4) != 0)
            {
                faceData.m_entityColors = qtl((OdCmEntityColor*)((*(IntPtr*)((IntPtr)pFaceData + 4))), N);
            }
            // Normals are copied with a 24-byte stride, one three-double vector per face.
            if (*(int*)((IntPtr)pFaceData + 20) != 0)
            {
                faceData.m_normals = qtm((OdGeVector3d*)(*(IntPtr*)((IntPtr)pFaceData + 20)), N);
            }
            return faceData;
        }
    }

    /// <summary>
    /// Vertex data yields only normals, read from offset 0, and entity colors, read from offset 8;
    /// offset 4 is not read here.
    /// </summary>
    internal static unsafe VertexData qsm(OdGiVertexData* pVertexData, int N)
    {
        VertexData vertexData = null;
        if (pVertexData == null)
        {
            return vertexData;
        }
        else
        {
            vertexData = new VertexData();
            if (*(int*)((IntPtr)pVertexData + 8) != 0)
            {
                vertexData.m_entityColors = qtl((OdCmEntityColor*)((*(IntPtr*)((IntPtr)pVertexData + 8))), N);
            }
            if (*(int*)pVertexData != 0)
            {
                vertexData.m_normals = qtm((OdGeVector3d*)(*(IntPtr*)pVertexData), N);
            }
            return vertexData;
        }
    }

    internal static unsafe void qso(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Stores the raw pointer in the single 4-byte slot and returns the wrapper; no counter is
    /// adjusted here.
    /// </summary>
    internal static unsafe bbm* qsq(bbm* self, OdMgWorldGeometry* pObject, OdRxObjMod mod)
    {
        *(int*)self = (int)pObject;
        return self;
    }

    /// <summary>
    /// Passes the geometry object to abqt as an OdRxObject.
    /// </summary>
    internal static unsafe void qtb(OdGiWorldGeometry* self)
    {
        abqt((OdRxObject*)self);
    }

    internal static unsafe void qtd(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Copies N 16-bit values into a new managed array. An N of 0 yields an empty array, and a
    /// negative N makes the allocation throw OverflowException before any read. Under C#'s default
    /// unchecked conversion, values above 32767 wrap, so 65535 becomes -1.
    /// </summary>
    internal static unsafe short[] qth(UInt16* ua, int N)
    {
        int index;
        short[] values = new short[N];
        index = 0;
        if (0 < N)
        {
            do
            {
                // The address is formed through an int cast, so the pointer must fit in 32 bits;
                // element i is at ua + 2*i.
                values[index] = (short)(*(UInt16*)((int)ua + index * 2));
                index = index + 1;
            }
            while (index < N);
        }
        return values;
    }

    /// <summary>
    /// ua is an array of N pointers of 4 bytes each. This method only reads the pointer values and
    /// wraps each one in an ObjectId.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.ObjectId[] qti(OdDbObjectId** ua, int N)
    {
        int index;
        Teigha.DatabaseServices.ObjectId[] objectIdArray = new Teigha.DatabaseServices.ObjectId[N];
        index = 0;
        if (0 < N)
        {
            do
            {
                IntPtr idPtr = (IntPtr)(*((int*)ua + index));
                Teigha.DatabaseServices.ObjectId objectId = new Teigha.DatabaseServices.ObjectId(idPtr);
                objectIdArray[index] = objectId;
                index = index + 1;
            }
            while (index < N);
        }
        return objectIdArray;
    }

    internal static unsafe IntPtr[] qtj(int* ua, int N)
    {
        int index;
        IntPtr[] intPtrArray = new IntPtr[N];
        index = 0;
        if (0 < N)
        {
            do
            {
                // Widens each 32-bit marker to an IntPtr; the IntPtr(int) constructor
                // sign-extends, so -1 stays -1.
                IntPtr marker = new IntPtr(*(ua + index));
                intPtrArray[index] = marker;
                index = index + 1;
            }
            while (index < N);
        }
        return intPtrArray;
    }

    /// <summary>
    /// Copies N raw bytes one by one; the meaning of each value is left to the consumer.
    /// </summary>
    internal static unsafe byte[] qtk(byte* ua, int N)
    {
        int index;
        byte[] values = new byte[N];
        index = 0;
        if (0 < N)
        {
            do
            {
                values[index] = *(ua + index);
                index = index + 1;
            }
            while (index < N);
        }
        return values;
    }

    /// <summary>
    /// Walks the native colors with a 4-byte stride, so element 3 starts 12 bytes after ua, and
    /// builds one EntityColor from each.
    /// </summary>
    internal static unsafe EntityColor[] qtl(OdCmEntityColor* ua, int N)
    {
        int index;
        OdCmEntityColor* current;
        EntityColor[] entityColorArray = new EntityColor[N];
        index = 0;
        if (0 < N)
        {
            current = ua;
            do
            {
                EntityColor entityColor = new EntityColor(current);
                entityColorArray[index] = entityColor;
                index = index + 1;
                current = (OdCmEntityColor*)((IntPtr)current + 4);
            }
            while (index < N);
        }
        return entityColorArray;
    }

    /// <summary>
    /// Uses the same walk with a 24-byte stride for three-double vectors, so element 2 starts 48
    /// bytes after ua.
    /// </summary>
    internal static unsafe Teigha.Geometry.Vector3d[] qtm(OdGeVector3d* ua, int N)
    {
        int index;
        OdGeVector3d* current;
        Teigha.Geometry.Vector3d[] vector3dArray = new Teigha.Geometry.Vector3d[N];
        index = 0;
        if (0 < N)
        {
            current = ua;
            do
            {
                Teigha.Geometry.Vector3d vector3d = new Teigha.Geometry.Vector3d(current);
                vector3dArray[index] = vector3d;
                index = index + 1;
                current = (OdGeVector3d*)((IntPtr)current + 24);
            }
            while (index < N);
        }
        return vector3dArray;
    }

    /// <summary>
    /// Copy-constructs a handle. Both handles then point at the same element data, and abqq is
    /// applied to the header 16 bytes before that data.
    /// </summary>
    [SpecialName]
    internal static unsafe bbu* qtt(bbu* self, bbu* source)
    {
        int data = *(int*)source;
        *(int*)self = data;
        abqq((OdRefCounter*)(data - 16));
        return self;
    }

    /// <summary>
    /// Calls qtz with the index and then qfk before reading the data pointer, so the address
    /// reflects whatever buffer the handle holds after those calls. Elements are 24 bytes, so index
    /// 3 gives data + 72.
    /// </summary>
    internal static unsafe OdGeVector3d* qtv(aza* self, uint index)
    {
        qtz(self, index);
        qfk(self);
        return (OdGeVector3d*)((int)(index * 24u) + *(int*)self);
    }

    [SpecialName]
    internal static unsafe aza* qcp(aza* self, aza* source)
    {
        int data = *(int*)source;
        *(int*)self = data;
        abqq((OdRefCounter*)(data - 16));
        return self;
    }

    /// <summary>
    /// Returns the data pointer stored in the handle; the header lies 16 bytes below it, as qty
    /// computes.
    /// </summary>
    internal static unsafe OdGeVector2d* qtx(bbu* self)
    {
        return (OdGeVector2d*)*(int*)self;
    }

    internal static unsafe bbu.Buffer* qty(bbu* self)
    {
        return (bbu.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe OdGeVector3d* ahmm(aza* self)
    {
        return (OdGeVector3d*)*(int*)self;
    }

    /// <summary>
    /// Applies abqq directly to a buffer header rather than to a handle.
    /// </summary>
    internal static unsafe void qub(bbu.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    /// <summary>
    /// Acts as assignment. abqq is applied to the source header before qho receives the old header
    /// of self, so when both handles share one buffer, that buffer is counted before it is handed
    /// over.
    /// </summary>
    internal static unsafe aza* quc(aza* self, aza* source)
    {
        abqq((OdRefCounter*)(*(int*)source - 16));
        qho((aza.Buffer*)(*(int*)self - 16));
        *(int*)self = *(int*)source;
        return self;
    }

    /// <summary>
    /// Sets x and y, the doubles at offsets 0 and 8, to zero.
    /// </summary>
    internal static unsafe OdGeVector2d* men(OdGeVector2d* self)
    {
        *(double*)self = 0;
        *(double*)((IntPtr)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// The buffer header begins 16 bytes before the element data the handle points at; qwh reverses
    /// this offset.
    /// </summary>
    internal static unsafe aiy.Buffer* qwg(aiy* self)
    {
        return (aiy.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe int* qwh(aiy.Buffer* self)
    {
        return (int*)((IntPtr)self + 16);
    }

    internal static unsafe void qwk(aiy.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    /// <summary>
    /// Returns true when abqp gives a value greater than 1 for this handle's buffer header; a value
    /// of 1 or less gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qwo(aiy* self)
    {
        return abqp((OdRefCounter*)(*(int*)self - 16)) > 1;
    }

    internal static unsafe void qwp(int* objects, uint count)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static bool qws()
    {
        return true;
    }

    /// <summary>
    /// Gives indexed access like qtv, but with 8-byte elements. qxo receives the index and qxn runs
    /// first; then index 5 maps to data + 40.
    /// </summary>
    internal static unsafe bdv* qxe(bdu* self, uint index)
    {
        qxo(self, index);
        qxn(self);
        return (bdv*)((int)(index * 8u) + *(int*)self);
    }

    /// <summary>
    /// Builds an array handle. A growLength of 0 is replaced by 8, both values go to qxr, and the
    /// handle stores the returned header address plus 16 so that it points at the element data. For
    /// example, physicalLength 4 with growLength 0 calls qxr(4, 8). The slot is zeroed first, so it
    /// holds 0 if qxr does not return.
    /// </summary>
    internal static unsafe bdu* qxf(bdu* self, uint physicalLength, int growLength)
    {
        *(int*)self = 0;
        int length;
        if (growLength == 0)
        {
            length = 8;
        }
        else
        {
            length = growLength;
        }
        growLength = length;
        *(int*)self = (int)qxr(physicalLength, growLength) + 16;
        return self;
    }

    internal static unsafe void qxg(bdu* self)
    {
        qxt((bdu.Buffer*)(*(int*)self - 16));
    }

    /// <summary>
    /// Builds a counted pointer: word 0 holds the curve and word 4 a separately allocated 4-byte
    /// counter set to 1. A null curve leaves the counter word at 0, so no counter is allocated for
    /// an empty pointer.
    /// </summary>
    internal static unsafe bdv* qxh(bdv* self, OdGeCurve2d* pObject)
    {
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)self = (int)pObject;
        if (pObject != null)
        {
            void* refCount = odrxAlloc(4u);
            *(int*)((IntPtr)self + 4) = (int)refCount;
            *(int*)refCount = 1;
        }
        return self;
    }

    internal static unsafe OdGeCurve2d* qxk(bdv* self)
    {
        return (OdGeCurve2d*)*(int*)self;
    }

    /// <summary>
    /// Runs the entity teardown through aemj, then frees the memory only when bit 0 of flags is
    /// set: flags 1 frees, flags 0 leaves the storage to its owner. The original address is
    /// returned either way.
    /// </summary>
    internal static unsafe void* qxl(OdGeCurve2d* self, uint flags)
    {
        aemj((OdGeEntity2d*)self);
        if ((flags & 1) != 0)
        {
            odrxFree(self);
        }
        return self;
    }

    internal static unsafe void qxm(OdGeCurve2d* self)
    {
        aemj((OdGeEntity2d*)self);
    }

    /// <summary>
    /// Each handle type here uses one layout: the handle word points to the element data, the
    /// header is data - 16, and the elements start at header + 16, as qxq computes.
    /// </summary>
    internal static unsafe bdu.Buffer* qxp(bdu* self)
    {
        return (bdu.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe bdv* qxq(bdu.Buffer* self)
    {
        return (bdv*)((IntPtr)self + 16);
    }

    internal static unsafe void qxu(bdu.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qxy(bdu* self)
    {
        return abqp((OdRefCounter*)(*(int*)self - 16)) > 1;
    }

    /// <summary>
    /// Destroys numObjects 8-byte elements in reverse order, last first, by passing each to qxi; a
    /// count of 0 does nothing.
    /// </summary>
    internal static unsafe void qxz(bdv* objects, uint numObjects)
    {
        if (numObjects != 0)
        {
            bdv* current = (bdv*)((byte*)objects + numObjects * 8u);
            do
            {
                numObjects = numObjects - 1;
                current = (bdv*)((byte*)current - 8);
                qxi(current);
            }
            while (numObjects != 0);
        }
    }

    /// <summary>
    /// Copies forward. The byte distance from source to destination is computed once, and each
    /// source element is passed to qyf together with the destination element at that same distance,
    /// visiting elements first to last.
    /// </summary>
    internal static unsafe void qyc(bdv* pDestination, bdv* pSource, uint numObjects)
    {
        if (numObjects != 0)
        {
            int offset = (int)((byte*)pDestination - (byte*)pSource);
            do
            {
                numObjects = numObjects - 1;
                qyf((bdv*)((byte*)pSource + offset), pSource);
                pSource = (bdv*)((byte*)pSource + 8);
            }
            while (numObjects != 0);
        }
    }

    internal static unsafe void qxz(bdv* pObject)
    {
        qxi(pObject);
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static bool qyd()
    {
        return false;
    }

    /// <summary>
    /// Destroys the counted pointer through qxi, then releases its storage with delete only when
    /// bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* qye(bdv* self, uint flags)
    {
        qxi(self);
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// Gives indexed access to 8-byte counted 3D curve pointers. qyz receives the index and qyy
    /// runs before the data pointer is read, so index 2 maps to data + 16.
    /// </summary>
    internal static unsafe bee* qyr(aiz* self, uint index)
    {
        qyz(self, index);
        qyy(self);
        return (bee*)((int)(index * 8u) + *(int*)self);
    }

    internal static unsafe void qyt(aiz* self)
    {
        qzh((aiz.Buffer*)(*(int*)self - 16));
    }

    /// <summary>
    /// Uses the same layout as qxh for 3D curves: a non-null curve gets a fresh 4-byte counter set
    /// to 1, while a null curve keeps both words zero.
    /// </summary>
    internal static unsafe bee* qyu(bee* self, OdGeCurve3d* pObject)
    {
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)self = (int)pObject;
        if (pObject != null)
        {
            void* refCount = odrxAlloc(4u);
            *(int*)((IntPtr)self + 4) = (int)refCount;
            *(int*)refCount = 1;
        }
        return self;
    }

    internal static unsafe OdGeCurve3d* qyw(bee* self)
    {
        return (OdGeCurve3d*)*(int*)self;
    }

    internal static unsafe void* qyx(OdGeCurve3d* self, uint flags)
    {
        aegb((OdGeEntity3d*)self);
        if ((flags & 1) != 0)
        {
            odrxFree(self);
        }
        return self;
    }

    internal static unsafe aiz.Buffer* qze(aiz* self)
    {
        return (aiz.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe bee* qzf(aiz.Buffer* self)
    {
        return (bee*)((IntPtr)self + 16);
    }

    internal static unsafe void qzi(aiz.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    /// <summary>
    /// As in quc, the source header goes to abqq before the old header of self goes to qzh, so a
    /// buffer shared by both handles is counted before it is handed over.
    /// </summary>
    internal static unsafe aiz* qzm(aiz* self, aiz* source)
    {
        abqq((OdRefCounter*)(*(int*)source - 16));
        qzh((aiz.Buffer*)(*(int*)self - 16));
        *(int*)self = *(int*)source;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qzo(aiz* self)
    {
        return abqp((OdRefCounter*)(*(int*)self - 16)) > 1;
    }

    /// <summary>
    /// Moves 8-byte elements with overlap handling. When the destination starts after the source
    /// but inside its byte range, elements are copied last to first, so every source element is
    /// read before a destination write can reach it. For example, with source 0x1000, destination
    /// 0x1008 and 3 elements, byteCount is 24 and 0x1008 &lt; 0x1018, so the backward loop runs.
    /// Any other placement copies first to last.
    /// </summary>
    internal static unsafe void qzp(bee* pDestination, bee* pSource, uint numObjects)
    {
        if ((uint)pDestination > (uint)pSource)
        {
            uint byteCount = numObjects * 8;
            if ((uint)pDestination < (uint)((byte*)pSource + byteCount))
            {
                if (numObjects != 0U)
                {
                    bee* current = (bee*)((byte*)pDestination + byteCount);
                    int backOffset = (int)((byte*)pSource - (byte*)pDestination);
                    do
                    {
                        numObjects = numObjects - 1;
                        current = (bee*)((byte*)current - 8);
                        // backOffset is negative, so current + backOffset is the source element
                        // that matches the destination element at current.
                        qzs(current, (bee*)((byte*)current + backOffset));
                    }
                    while (numObjects != 0);
                }
                return;
            }
        }
        uint remaining = numObjects;
        bee* source = pSource;
        if (numObjects != 0)
        {
            int offset = (int)((byte*)pDestination - (byte*)pSource);
            do
            {
                remaining = remaining - 1;
                qzs((bee*)((byte*)source + offset), source);
                source = (bee*)((byte*)source + 8);
            }
            while (remaining != 0);
        }
    }

    /// <summary>
    /// Default-constructs a counted pointer by zeroing both words, and skips a null address. The
    /// constructed flag is set on every path that finishes normally, so the delete in finally runs
    /// only if an exception escapes before the flag is set.
    /// </summary>
    internal static unsafe void qzq(bee* pObject)
    {
        bee* target = pObject;
        bool constructed = false;
        try
        {
            if (pObject == null)
            {
                constructed = true;
            }
            else
            {
                *(int*)pObject = 0;
                *(int*)((IntPtr)pObject + 4) = 0;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)pObject);
            }
        }
        return;
    }

    /// <summary>
    /// Destroys elements from last to first by handing each one to qyv.
    /// </summary>
    internal static unsafe void qzr(bee* objects, uint numObjects)
    {
        if (numObjects != 0)
        {
            bee* current = (bee*)((byte*)objects + numObjects * 8u);
            do
            {
                numObjects = numObjects - 1;
                current = (bee*)((byte*)current - 8);
                qyv(current);
            }
            while (numObjects != 0);
        }
    }

    /// <summary>
    /// If the first byte of the reallocator is 0, the buffer header stored 4 bytes in is passed to
    /// qzh; a non-zero byte leaves the header alone.
    /// </summary>
    internal static unsafe void qzv(aiz.reallocator* self)
    {
        if (*(byte*)self == 0)
        {
            qzh((aiz.Buffer*)*(int*)((IntPtr)self + 4));
        }
    }

    internal static unsafe void qzx(bee* pDestination, bee* pSource, uint numObjects)
    {
        if (numObjects != 0)
        {
            int offset = (int)((byte*)pDestination - (byte*)pSource);
            do
            {
                numObjects = numObjects - 1;
                qzs((bee*)((byte*)pSource + offset), pSource);
                pSource = (bee*)((byte*)pSource + 8);
            }
            while (numObjects != 0);
        }
    }

    /// <summary>
    /// Fills numObjects slots with copies of value, constructing from the last slot back to the
    /// first through qzq.
    /// </summary>
    internal static unsafe void qzy(bee* pDestination, uint numObjects, bee* value)
    {
        if (numObjects != 0)
        {
            bee* current = (bee*)((byte*)pDestination + numObjects * 8u);
            do
            {
                numObjects = numObjects - 1;
                current = (bee*)((byte*)current - 8);
                qzq(current, value);
            }
            while (numObjects != 0);
            return;
        }
        return;
    }

    /// <summary>
    /// Copy-constructs numObjects elements front to back, destination i from source i, using one
    /// precomputed byte offset.
    /// </summary>
    internal static unsafe void qzy(bee* pDestination, bee* pSource, uint numObjects)
    {
        if (numObjects != 0)
        {
            int offset = (int)((byte*)pDestination - (byte*)pSource);
            do
            {
                numObjects = numObjects - 1;
                qzq((bee*)((byte*)pSource + offset), pSource);
                pSource = (bee*)((byte*)pSource + 8);
            }
            while (numObjects != 0);
        }
    }

    internal static unsafe void qzr(bee* pObject)
    {
        qyv(pObject);
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static bool qzz()
    {
        return false;
    }

    internal static unsafe bee* qyu(bee* self)
    {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Destroys the counted pointer through qyv, then calls delete only when flags bit 0 is set;
    /// the address is returned either way.
    /// </summary>
    internal static unsafe void* rab(bee* self, uint flags)
    {
        qyv(self);
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// Sets x to xx at offset 0 and y to yy at offset 8.
    /// </summary>
    internal static unsafe OdGeVector2d* men(OdGeVector2d* self, double xx, double yy)
    {
        *(double*)self = xx;
        *(double*)((IntPtr)self + 8) = yy;
        return self;
    }

    /// <summary>
    /// Copies both doubles of vect into self and returns self, enabling chained use.
    /// </summary>
    internal static unsafe OdGeVector2d* rbr(OdGeVector2d* self, OdGeVector2d* vect)
    {
        *(double*)self = *(double*)vect;
        *(double*)((IntPtr)self + 8) = *(double*)((IntPtr)vect + 8);
        return self;
    }

    internal static unsafe void rbv(bbu* self)
    {
        rcc((bbu.Buffer*)(*(int*)self - 16));
    }

    internal static unsafe OdGeVector2d* rca(bbu.Buffer* self)
    {
        return (OdGeVector2d*)((IntPtr)self + 16);
    }

    /// <summary>
    /// Counts the source header before rcc receives the old one, the same ordering as quc and qzm.
    /// </summary>
    internal static unsafe bbu* rcg(bbu* self, bbu* source)
    {
        abqq((OdRefCounter*)(*(int*)source - 16));
        rcc((bbu.Buffer*)(*(int*)self - 16));
        *(int*)self = *(int*)source;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool rch(bbu* self)
    {
        return abqp((OdRefCounter*)(*(int*)self - 16)) > 1;
    }

    /// <summary>
    /// Moves 16-byte 2D vectors using the same overlap rule as qzp. A destination that begins
    /// inside the source range, above its start, is filled last to first; any other placement is
    /// filled first to last. The doubles are moved directly rather than through a helper.
    /// </summary>
    internal static unsafe void rci(OdGeVector2d* pDestination, OdGeVector2d* pSource, uint numObjects)
    {
        if ((uint)pDestination > (uint)pSource)
        {
            uint byteCount = numObjects * 16;
            byte* sourceEnd = (byte*)pSource + byteCount;
            if ((uint)pDestination < (uint)sourceEnd)
            {
                if (numObjects != 0U)
                {
                    // In the backward loop, source walks the x of each source vector and
                    // destinationY the y of each destination vector; y is read from destinationY +
                    // backOffset, which is the source y. With 2 vectors, the first pass writes
                    // destination element 1, taking x from source + 16 and y from source + 24.
                    byte* source = sourceEnd;
                    byte* destinationY = (byte*)pDestination + byteCount + 8;
                    int backOffset = (int)((byte*)pSource - (byte*)pDestination);
                    do
                    {
                        numObjects = numObjects - 1;
                        source = source - 16;
                        destinationY = destinationY - 16;
                        *(double*)(destinationY - 8) = *(double*)source;
                        *(double*)destinationY = *(double*)(destinationY + backOffset);
                    }
                    while (numObjects != 0);
                }
                return;
            }
        }
        // In the forward loop, sourceY stays on the y of the current source vector, and sourceY +
        // offset is the y of the matching destination vector.
        uint remaining = numObjects;
        if (numObjects != 0)
        {
            byte* destination = (byte*)pDestination;
            byte* sourceY = (byte*)pSource + 8;
            int offset = (int)((byte*)pDestination - (byte*)pSource);
            do
            {
                remaining = remaining - 1;
                *(double*)destination = *(double*)(sourceY - 8);
                *(double*)(sourceY + offset) = *(double*)sourceY;
                sourceY = sourceY + 16;
                destination = destination + 16;
            }
            while (remaining != 0);
        }
    }

    /// <summary>
    /// Zeroes a 2D vector in place and skips a null address; the delete in finally runs only if an
    /// exception leaves the flag false.
    /// </summary>
    internal static unsafe void rcj(OdGeVector2d* pObject)
    {
        OdGeVector2d* target = pObject;
        bool constructed = false;
        try
        {
            if (pObject == null)
            {
                constructed = true;
            }
            else
            {
                *(double*)pObject = 0;
                *(double*)((IntPtr)pObject + 8) = 0;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)pObject);
            }
        }
        return;
    }

    internal static unsafe void rck(OdGeVector2d* objects, uint numObjects)
    {
    }

    /// <summary>
    /// Mirrors qzv: rcc receives the header stored 4 bytes in only when the first byte is 0.
    /// </summary>
    internal static unsafe void rcn(bbu.reallocator* self)
    {
        if (*(byte*)self == 0)
        {
            rcc((bbu.Buffer*)*(int*)((IntPtr)self + 4));
        }
    }

    /// <summary>
    /// Copies numObjects vectors first to last, x then y, using one byte offset from source to
    /// destination.
    /// </summary>
    internal static unsafe void rcp(OdGeVector2d* pDestination, OdGeVector2d* pSource, uint numObjects)
    {
        if (numObjects != 0)
        {
            int offset = (int)((byte*)pDestination - (byte*)pSource);
            do
            {
                numObjects = numObjects - 1;
                *(double*)((byte*)pSource + offset) = *(double*)pSource;
                *(double*)((byte*)pSource + offset + 8) = *(double*)((IntPtr)pSource + 8);
                pSource = (OdGeVector2d*)((IntPtr)pSource + 16);
            }
            while (numObjects != 0);
        }
    }

    /// <summary>
    /// Fills from the last vector back to the first with copies of value's x and y. Each continue
    /// jumps to the loop test after finally has run, so every slot is visited.
    /// </summary>
    internal static unsafe void rcq(OdGeVector2d* pDestination, uint numObjects, OdGeVector2d* value)
    {
        OdGeVector2d* target;
        if (numObjects != 0)
        {
            OdGeVector2d* current = (OdGeVector2d*)((byte*)pDestination + numObjects * 16u);
            do
            {
                numObjects = numObjects - 1;
                current = (OdGeVector2d*)((IntPtr)current - 16);
                OdGeVector2d* element = current;
                bool constructed = false;
                target = element;
                try
                {
                    if (current == null)
                    {
                        constructed = true;
                        continue;
                    }
                    else
                    {
                        *(double*)current = *(double*)value;
                        *(double*)((IntPtr)current + 8) = *(double*)((IntPtr)value + 8);
                        constructed = true;
                        continue;
                    }
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)target, (void*)element);
                    }
                }
            }
            while (numObjects != 0);
            return;
        }
        return;
    }

    /// <summary>
    /// Copy-constructs numObjects vectors front to back, advancing both pointers by 16 bytes each
    /// time. A null destination skips only the write; both pointers still advance.
    /// </summary>
    internal static unsafe void rcq(OdGeVector2d* pDestination, OdGeVector2d* pSource, uint numObjects)
    {
        if (numObjects != 0)
        {
            do
            {
                numObjects = numObjects - 1;
                OdGeVector2d* target = pDestination;
                bool constructed = false;
                try
                {
                    if (pDestination == null)
                    {
                        constructed = true;
                    }
                    else
                    {
                        *(double*)pDestination = *(double*)pSource;
                        *(double*)((IntPtr)pDestination + 8) = *(double*)((IntPtr)pSource + 8);
                        constructed = true;
                    }
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*)target, (void*)pDestination);
                    }
                }
                pDestination = (OdGeVector2d*)((IntPtr)pDestination + 16);
                pSource = (OdGeVector2d*)((IntPtr)pSource + 16);
            }
            while (numObjects != 0);
            return;
        }
        return;
    }

    internal static unsafe void rck(OdGeVector2d* pObject)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static bool rcr()
    {
        return false;
    }

    /// <summary>
    /// Copy-constructs one vector from value and skips a null destination.
    /// </summary>
    internal static unsafe void rcj(OdGeVector2d* pObject, OdGeVector2d* value)
    {
        OdGeVector2d* target;
        OdGeVector2d* element = pObject;
        bool constructed = false;
        target = element;
        try
        {
            if (pObject == null)
            {
                constructed = true;
            }
            else
            {
                *(double*)pObject = *(double*)value;
                *(double*)((IntPtr)pObject + 8) = *(double*)((IntPtr)value + 8);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)element);
            }
        }
        return;
    }

    /// <summary>
    /// Passes the bound block to aemj as an OdGeEntity2d; no memory is freed here, unlike rdm.
    /// </summary>
    internal static unsafe void rdl(OdGeBoundBlock2d* self)
    {
        aemj((OdGeEntity2d*)self);
    }

    /// <summary>
    /// Runs aemj on the line, then calls odrxFree only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* rdm(OdGeLine2d* self, uint flags)
    {
        aemj((OdGeEntity2d*)self);
        if ((flags & 1) != 0)
        {
            odrxFree(self);
        }
        return self;
    }

    internal static unsafe void rdn(OdGeLine2d* self)
    {
        aemj((OdGeEntity2d*)self);
    }

    internal static unsafe void rdo(OdGeLinearEnt2d* self)
    {
        aemj((OdGeEntity2d*)self);
    }

    /// <summary>
    /// Gives indexed access to 4-byte elements. rdt receives the index and qwe runs first; then
    /// index 3 maps to data + 12.
    /// </summary>
    internal static unsafe int* rdp(aiy* self, uint index)
    {
        rdt(self, index);
        qwe(self);
        return (int*)((int)(index * 4u) + *(int*)self);
    }

    /// <summary>
    /// Gives the same access for 8-byte doubles. rdv receives the index and rdu runs first; then
    /// index 2 maps to data + 16.
    /// </summary>
    internal static unsafe double* rdr(qf* self, uint index)
    {
        rdv(self, index);
        rdu(self);
        return (double*)((int)(index * 8u) + *(int*)self);
    }

    internal static unsafe double* rdw(qf.Buffer* self)
    {
        return (double*)(((IntPtr)self) + 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ree(qf* self)
    {
        return abqp((OdRefCounter*)(*(int*)self - 16)) > 1;
    }

    internal static unsafe void reg(double* objects, uint count)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static bool rek()
    {
        return true;
    }

    /// <summary>
    /// Calls rgg first, then rgf, and passes the handle with rgf's result followed by rgg's to rfp.
    /// </summary>
    internal static unsafe void rex(bgk* self)
    {
        OdGeCurve2d** source = rgg(self);
        rfp(self, rgf(self), source);
    }

    /// <summary>
    /// Gives indexed access to 4-byte curve pointers after rfl takes the index and rfk runs, so
    /// index 4 maps to data + 16.
    /// </summary>
    internal static unsafe OdGeCurve2d** rez(bgk* self, uint index)
    {
        rfl(self, index);
        rfk(self);
        return (OdGeCurve2d**)((int)(index * 4u) + *(int*)self);
    }

    [SpecialName]
    internal static unsafe bgk* rfc(bgk* self, bgk* source)
    {
        int data = *(int*)source;
        *(int*)self = data;
        abqq((OdRefCounter*)(data - 16));
        return self;
    }

    internal static unsafe OdGeCurve2d** rfi(bgk* self)
    {
        return rgf(self);
    }

    internal static unsafe OdGeCurve2d** rfj(bgk* self)
    {
        return rgg(self);
    }

    internal static unsafe OdGeCurve2d** ahmq(bgk* self)
    {
        return (OdGeCurve2d**)*(int*)self;
    }

    internal static unsafe bgk.Buffer* rfs(bgk* self)
    {
        return (bgk.Buffer*)(*(int*)self - 16);
    }

    /// <summary>
    /// Moves numElements 4-byte pointers with memmove, which handles overlapping ranges. The byte
    /// count is numElements shifted left by 2, so 5 elements move 20 bytes.
    /// </summary>
    internal static unsafe void rft(OdGeCurve2d** pDestination, OdGeCurve2d** pSource, uint numElements)
    {
        memmove((void*)pDestination, (void*)pSource, (uint) ( numElements << 2 ));
    }

    /// <summary>
    /// Copies the 4-byte pointer value only; no counter for the pointed-to curve is touched.
    /// </summary>
    internal static unsafe void rfu(OdGeCurve2d** pElement, OdGeCurve2d** value)
    {
        *(int*)pElement = *(int*)value;
    }

    internal static unsafe OdGeCurve2d** rfv(bgk.Buffer* self)
    {
        return (OdGeCurve2d**) (((IntPtr)self) + 16);
    }

    internal static unsafe void rfy(bgk.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool rgk(bgk* self)
    {
        return abqp((OdRefCounter*)(*(int*)self - 16)) > 1;
    }

    /// <summary>
    /// Writes value into every slot from the last index down to 0; a count of 0 returns at once.
    /// </summary>
    internal static unsafe void rgl(OdGeCurve2d** pDestination, uint numElements, OdGeCurve2d** value)
    {
        if (numElements == 0uL) return;
        do
        {
            --numElements;
            *((int*)pDestination + numElements) = *(int*)value;
        }
        while (numElements > 0uL);
    }

    internal static unsafe void rgl(OdGeCurve2d** elements, uint count)
    {
    }

    internal static unsafe void rgm(OdGeCurve2d** elements, uint count)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
    internal static bool rgn()
    {
        return true;
    }

    /// <summary>
    /// Applies the same teardown shape to planes: aegb runs, then odrxFree follows only when bit 0
    /// of flags is set.
    /// </summary>
    internal static unsafe void* rgy(OdGePlane* self, uint flags)
    {
        aegb((OdGeEntity3d*)self);
        if ((flags & 1) != 0)
        {
            odrxFree(self);
        }
        return self;
    }

    internal static unsafe void rgz(OdGePlane* self)
    {
        aegb((OdGeEntity3d*)self);
    }

    internal static unsafe void rha(OdGePlanarEnt* self)
    {
        aegb((OdGeEntity3d*)self);
    }

    internal static unsafe void* rhb(OdGeEntity3d* self, uint flags)
    {
        aegb(self);
        if ((flags & 1) != 0)
        {
            odrxFree(self);
        }
        return self;
    }

    internal static unsafe void* rhc(OdGeLine3d* self, uint flags)
    {
        aegb((OdGeEntity3d*)self);
        if ((flags & 1) != 0)
        {
            odrxFree(self);
        }
        return self;
    }

    internal static unsafe void rhd(OdGeLine3d* self)
    {
        aegb((OdGeEntity3d*)self);
    }

    internal static unsafe void rhe(OdGeLinearEnt3d* self)
    {
        aegb((OdGeEntity3d*)self);
    }

    /// <summary>
    /// Works as the 3D counterpart of rex: riz is called first, then riy, and rii receives the
    /// handle with riy's result followed by riz's.
    /// </summary>
    internal static unsafe void rhp(bha* self)
    {
        OdGeCurve3d** source = riz(self);
        rii(self, riy(self), source);
    }

    /// <summary>
    /// Gives indexed access to 4-byte 3D curve pointers after rie takes the index and rid runs;
    /// index 1 maps to data + 4.
    /// </summary>
    internal static unsafe OdGeCurve3d** rhr(bha* self, uint index)
    {
        rie(self, index);
        rid(self);
        return (OdGeCurve3d**)((int)(index * 4u) + *(int*)self);
    }

    internal static unsafe OdGeCurve3d** rib(bha* self)
    {
        return riy(self);
    }

    internal static unsafe OdGeCurve3d** ric(bha* self)
    {
        return riz(self);
    }

    internal static unsafe OdGeCurve3d** ahms(bha* self)
    {
        return (OdGeCurve3d**)*(int*)self;
    }

    internal static unsafe bha.Buffer* ril(bha* self)
    {
        return (bha.Buffer*)(*(int*)self - 16);
    }

    /// <summary>
    /// Uses memmove, which handles overlapping ranges, so one call of numElements * 4 bytes covers
    /// any placement of source and destination.
    /// </summary>
    internal static unsafe void rim(OdGeCurve3d** pDestination, OdGeCurve3d** pSource, uint numElements)
    {
        memmove((void*)pDestination, (void*)pSource, (uint) ( numElements << 2 ));
    }

    internal static unsafe void rin(OdGeCurve3d** pElement, OdGeCurve3d** value)
    {
        *(int*)pElement = *(int*)value;
    }

    /// <summary>
    /// The element data starts 16 bytes past the buffer header, matching the subtraction in ril.
    /// </summary>
    internal static unsafe OdGeCurve3d** rio(bha.Buffer* self)
    {
        return (OdGeCurve3d**) (((IntPtr)self) + 16);
    }
}

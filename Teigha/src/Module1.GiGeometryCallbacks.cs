/*
 * Connects native graphics callbacks to managed Teigha geometry objects and converts native
 * arrays, strings and per-edge, per-face and per-vertex data into managed collections. A
 * GeometryRoot's first int holds the IntPtr of a GCHandle. InitGeometryRoot allocates it,
 * SetGeometryTarget points it at a managed Geometry, the Geometry* and ViewportGeometry* callbacks
 * read that target to forward each drawing call, and FreeGeometryRoot releases it. The remaining
 * helpers read native structures at fixed byte offsets, forward to other Module1 routines, or step
 * between a reference-counted buffer header and its data, which always sit 16 bytes apart.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using Teigha.Runtime;

internal unsafe partial class Module1
{
    /// <summary>
    /// Zeroes all four bytes of the transparency value, so both the method byte and the lower bytes
    /// start at 0.
    /// </summary>
    internal static unsafe OdCmTransparency* mes(OdCmTransparency* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Copies the transparency as one 32-bit int, so method and value bits move together.
    /// </summary>
    internal static unsafe OdCmTransparency* pzy(OdCmTransparency* self, OdCmTransparency* transparency)
    {
        *(int*)self = *(int*)transparency;
        return self;
    }

    /// <summary>
    /// Puts the method in the top byte and clears the lower 24 bits. For example, method 2 gives 2
    /// &lt;&lt; 24 = 0x02000000.
    /// </summary>
    internal static unsafe void pzz(OdCmTransparency* self, OdCmTransparency.transparencyMethod method)
    {
        *(int*)self = (int)method << 24;
    }

    /// <summary>
    /// Checks seven bytes of the pixel format info against fixed values: offset 8 must be 24,
    /// offset 0 must be 0, offset 4 must be 16, and offsets 1, 2, 3 and 5 must be 8. If any check
    /// fails, the method returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qab(OdGiRasterImage.tagPixelFormatInfo* self)
    {
        int matches;
        matches = (*(byte*)((nint)self + 8) == 24 && *(byte*)self == 0 && *(byte*)((nint)self + 2) == 8 && *(byte*)((nint)self + 4) == 16 && *(byte*)((nint)self + 1) == 8 && *(byte*)((nint)self + 3) == 8 && *(byte*)((nint)self + 5) == 8 ? 1 : 0);
        return matches != 0;
    }

    /// <summary>
    /// Same test as qab except that offsets 0 and 4 swap values: offset 0 must be 16 and offset 4
    /// must be 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qac(OdGiRasterImage.tagPixelFormatInfo* self)
    {
        int matches;
        matches = (*(byte*)((nint)self + 8) == 24 && *(byte*)self == 16 && *(byte*)((nint)self + 2) == 8 && *(byte*)((nint)self + 4) == 0 && *(byte*)((nint)self + 1) == 8 && *(byte*)((nint)self + 3) == 8 && *(byte*)((nint)self + 5) == 8 ? 1 : 0);
        return matches != 0;
    }

    /// <summary>
    /// Extends the qab pattern. Offset 8 must be 32 instead of 24, and offsets 6 and 7 must also
    /// equal 24 and 8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qad(OdGiRasterImage.tagPixelFormatInfo* self)
    {
        int matches;
        matches = (*(byte*)((nint)self + 8) == 32 && *(byte*)((nint)self + 6) == 24 && *(byte*)((nint)self + 7) == 8 && *(byte*)self == 0 && *(byte*)((nint)self + 2) == 8 && *(byte*)((nint)self + 4) == 16 && *(byte*)((nint)self + 1) == 8 && *(byte*)((nint)self + 3) == 8 && *(byte*)((nint)self + 5) == 8 ? 1 : 0);
        return matches != 0;
    }

    /// <summary>
    /// Combines qac's values at offsets 0 and 4 with qad's checks at offsets 6, 7 and 8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qae(OdGiRasterImage.tagPixelFormatInfo* self)
    {
        int matches;
        matches = (*(byte*)((nint)self + 8) == 32 && *(byte*)((nint)self + 6) == 24 && *(byte*)((nint)self + 7) == 8 && *(byte*)self == 16 && *(byte*)((nint)self + 2) == 8 && *(byte*)((nint)self + 4) == 0 && *(byte*)((nint)self + 1) == 8 && *(byte*)((nint)self + 3) == 8 && *(byte*)((nint)self + 5) == 8 ? 1 : 0);
        return matches != 0;
    }

    internal static unsafe void qak(OdGiPolylineImplForDbPolyline* self)
    {
    }

    internal static unsafe void qal(OdGiPolylineImplForDbPolyline* self)
    {
    }

    /// <summary>
    /// Each polyline accessor from here through qaz reads the int at offset 4 of the wrapper and
    /// passes it unchanged to another Module1 routine, together with any index or output pointer.
    /// The wrapper does no bounds or null checks of its own.
    /// </summary>
    internal static unsafe uint qam(OdGiPolylineImplForDbPolyline* self)
    {
        return acrd(*(int*)((nint)self + 4));
    }

    internal static unsafe OdGeVector3d* qao(OdGiPolylineImplForDbPolyline* self, OdGeVector3d* result)
    {
        acrc(*(int*)((nint)self + 4), result);
        return result;
    }

    internal static unsafe double qap(OdGiPolylineImplForDbPolyline* self)
    {
        return acra(*(int*)((nint)self + 4));
    }

    internal static unsafe double qaq(OdGiPolylineImplForDbPolyline* self)
    {
        return acrb(*(int*)((nint)self + 4));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qar(OdGiPolylineImplForDbPolyline* self)
    {
        return acrg(*(int*)((nint)self + 4));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qas(OdGiPolylineImplForDbPolyline* self)
    {
        return acqy(*(int*)((nint)self + 4));
    }

    internal static unsafe double qat(OdGiPolylineImplForDbPolyline* self)
    {
        return acqz(*(int*)((nint)self + 4));
    }

    /// <summary>
    /// Converts the forwarded routine's integer result straight to SegType without checking that
    /// the value is in range.
    /// </summary>
    internal static unsafe OdGiPolyline.SegType qau(OdGiPolylineImplForDbPolyline* self, uint index)
    {
        return (OdGiPolyline.SegType)aejn(*(int*)((nint)self + 4), index);
    }

    /// <summary>
    /// The 2D and 3D overloads forward to the same aejo, so the overload chosen here only sets the
    /// pointer type passed through.
    /// </summary>
    internal static unsafe void qav(OdGiPolylineImplForDbPolyline* self, uint index, OdGeLineSeg2d* ln)
    {
        aejo(*(int*)((nint)self + 4), index, ln);
    }

    internal static unsafe void qav(OdGiPolylineImplForDbPolyline* self, uint index, OdGeLineSeg3d* ln)
    {
        aejo(*(int*)((nint)self + 4), index, ln);
    }

    internal static unsafe void qaw(OdGiPolylineImplForDbPolyline* self, uint index, OdGeCircArc2d* arc)
    {
        aejp(*(int*)((nint)self + 4), index, arc);
    }

    internal static unsafe void qaw(OdGiPolylineImplForDbPolyline* self, uint index, OdGeCircArc3d* arc)
    {
        aejp(*(int*)((nint)self + 4), index, arc);
    }

    internal static unsafe void qax(OdGiPolylineImplForDbPolyline* self, uint index, OdGePoint2d* pt)
    {
        aejm(*(int*)((nint)self + 4), index, pt);
    }

    internal static unsafe double qay(OdGiPolylineImplForDbPolyline* self, uint index)
    {
        return aejq(*(int*)((nint)self + 4), index);
    }

    /// <summary>
    /// Both width results are written through the caller's pointers by aejr, so the caller must
    /// supply writable storage for each.
    /// </summary>
    internal static unsafe void qaz(OdGiPolylineImplForDbPolyline* self, uint index, double* startWidth, double* endWidth)
    {
        aejr(*(int*)((nint)self + 4), index, startWidth, endWidth);
    }

    internal static unsafe void qbd(OdGiPolyline* self)
    {
        abqt((OdRxObject*)self);
    }

    /// <summary>
    /// The managed geometry is found through the GeometryRoot embedded at offset 4 of the native
    /// object. The cast throws InvalidCastException if the stored target is not a ViewportGeometry.
    /// numVertices is cast from uint to int, so a count above int.MaxValue becomes negative.
    /// </summary>
    internal static unsafe void ViewportGeometryPolylineEye(OdMgViewportGeometry* self, uint numVertices, OdGePoint3d* vertexList)
    {
        ((ViewportGeometry)GetManagedGeometry((GeometryRoot*)((nint)self + 4))).PolylineEye(new Point3dCollection((int)numVertices, vertexList));
    }

    internal static unsafe void ViewportGeometryPolygonEye(OdMgViewportGeometry* self, uint numVertices, OdGePoint3d* vertexList)
    {
        ((ViewportGeometry)GetManagedGeometry((GeometryRoot*)((nint)self + 4))).PolygonEye(new Point3dCollection((int)numVertices, vertexList));
    }

    internal static unsafe void ViewportGeometryDeviceContextPolyline(OdMgViewportGeometry* self, uint numVertices, OdGePoint3d* vertexList)
    {
        ((ViewportGeometry)GetManagedGeometry((GeometryRoot*)((nint)self + 4))).DeviceContextPolyline(new Point3dCollection((int)numVertices, vertexList));
    }

    internal static unsafe void ViewportGeometryDeviceContextPolygon(OdMgViewportGeometry* self, uint numVertices, OdGePoint3d* vertexList)
    {
        ((ViewportGeometry)GetManagedGeometry((GeometryRoot*)((nint)self + 4))).DeviceContextPolygon(new Point3dCollection((int)numVertices, vertexList));
    }

    /// <summary>
    /// Always throws, so native callers of this overload get an exception instead of drawing.
    /// </summary>
    internal static unsafe void qbl(OdMgViewportGeometry* self, OdGePoint3d* origin, OdGeVector3d* u, OdGeVector3d* v, OdGiMetafile* pMetafile, [MarshalAs(UnmanagedType.U1)] bool dcAligned, [MarshalAs(UnmanagedType.U1)] bool allowClipping)
    {
        throw new Teigha.Runtime.Exception(ErrorStatus.NotSupportedInDwgApi);
    }

    internal static unsafe void qbm(OdMgViewportGeometry* self, OdGePoint3d* origin, OdGeVector3d* u, OdGeVector3d* v, OdGiSelfGdiDrawable* pDrawable, [MarshalAs(UnmanagedType.U1)] bool dcAligned, [MarshalAs(UnmanagedType.U1)] bool allowClipping)
    {
    }

    internal static unsafe void qbn(OdGeEllipArc3d* self)
    {
        aegb((OdGeEntity3d*)self);
    }

    internal static unsafe void qbo(OdGeCurve3d* self)
    {
        aegb((OdGeEntity3d*)self);
    }

    /// <summary>
    /// Reads the pointer stored in the first int of pObject and hands it to qen for self, then
    /// returns self to allow chaining.
    /// </summary>
    internal static unsafe ow* qbs(ow* self, ow* pObject)
    {
        qen(self, (OdDbPolyline*)(*(int*)pObject));
        return self;
    }

    /// <summary>
    /// ahmb, qbt and qeo each return the pointer held in the first int of the wrapper without
    /// checking it.
    /// </summary>
    internal static unsafe OdDbPolyline* ahmb(ow* self)
    {
        return (OdDbPolyline*)(*(int*)self);
    }

    internal static unsafe OdDbPolyline* qbt(ow* self)
    {
        return (OdDbPolyline*)(*(int*)self);
    }

    internal static unsafe OdGiRasterImage* qbu(ni* self)
    {
        return (OdGiRasterImage*)(*(int*)self);
    }

    /// <summary>
    /// Replaces the target of the existing handle instead of allocating a new one, so InitGeometryRoot must have
    /// run first.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe GeometryRoot* SetGeometryTarget(GeometryRoot* self, Teigha.GraphicsInterface.Geometry t)
    {
        IntPtr handlePointer = new IntPtr((void*)(*(int*)self));
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// Reads the handle exactly as GetGeometryTarget does, so the same exceptions apply to a zeroed
    /// slot or a target that is not a Geometry.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Teigha.GraphicsInterface.Geometry GetManagedGeometry(GeometryRoot* self)
    {
        IntPtr handlePointer = new IntPtr((void*)(*(int*)self));
        GCHandle handle = (GCHandle)handlePointer;
        return (Teigha.GraphicsInterface.Geometry)handle.Target;
    }

    /// <summary>
    /// The stored pointer addresses the array data, and the buffer header starts 16 bytes before
    /// it. qca, qce, qci, qcq and qcy each pass that header to their own release routine.
    /// </summary>
    internal static unsafe void qca(ayw* self)
    {
        qgy((ayw.Buffer*)(*(int*)self - 16));
    }

    internal static unsafe void qce(ayx* self)
    {
        qhc((ayx.Buffer*)(*(int*)self - 16));
    }

    internal static unsafe void qci(ayy* self)
    {
        qhg((ayy.Buffer*)(*(int*)self - 16));
    }

    internal static unsafe void qcq(aza* self)
    {
        qho((aza.Buffer*)(*(int*)self - 16));
    }

    internal static unsafe void qcy(azc* self)
    {
        qhw((azc.Buffer*)(*(int*)self - 16));
    }

    internal static unsafe OdGiPolylineImplForDbPolyline* qda(aze* self)
    {
        return (OdGiPolylineImplForDbPolyline*)(*(int*)self);
    }

    internal static unsafe OdGiPolylineImplForDbPolyline* qdb(aze* self)
    {
        return (OdGiPolylineImplForDbPolyline*)(*(int*)self);
    }

    /// <summary>
    /// The reference counter sits at byte offset 8 of this object. abqq is applied to it, and qde
    /// returns abqp's value for the same counter.
    /// </summary>
    internal static unsafe void qdc(azf* self)
    {
        abqq((OdRefCounter*)((nint)self + 8));
    }

    internal static unsafe int qde(azf* self)
    {
        return abqp((OdRefCounter*)((nint)self + 8));
    }

    /// <summary>
    /// Every Geometry* callback from here on takes its target from the GeometryRoot at offset 4 of
    /// self. Native values are copied into managed structs first, so the managed side never keeps
    /// native pointers.
    /// </summary>
    internal static unsafe void GeometryPushModelTransform(azg* self, OdGeVector3d* normal)
    {
        Vector3d vector3d = new Vector3d(normal);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).PushModelTransform(vector3d);
    }

    internal static unsafe void GeometryPushModelTransform(azg* self, OdGeMatrix3d* xfm)
    {
        Matrix3d matrix3d = new Matrix3d(xfm);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).PushModelTransform(matrix3d);
    }

    internal static unsafe void GeometryPopModelTransform(azg* self)
    {
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).PopModelTransform();
    }

    internal static unsafe void GeometryCircle(azg* self, OdGePoint3d* center, double radius, OdGeVector3d* normal)
    {
        Point3d point3d;
        Vector3d vector3d = new Vector3d(normal);
        point3d = new Point3d(center);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).Circle(point3d, radius, vector3d);
    }

    /// <summary>
    /// The three points are read in reverse order, but they are passed to Circle in their original
    /// first, second, third order.
    /// </summary>
    internal static unsafe void GeometryCircle(azg* self, OdGePoint3d* firstPoint, OdGePoint3d* secondPoint, OdGePoint3d* thirdPoint)
    {
        Point3d point3d;
        Point3d point3d2;
        Point3d point3d3 = new Point3d(thirdPoint);
        point3d2 = new Point3d(secondPoint);
        point3d = new Point3d(firstPoint);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).Circle(point3d, point3d2, point3d3);
    }

    /// <summary>
    /// arcType is cast straight to the managed ArcType, so the native and managed enums are assumed
    /// to use the same numeric values.
    /// </summary>
    internal static unsafe void GeometryCircularArc(azg* self, OdGePoint3d* center, double radius, OdGeVector3d* normal, OdGeVector3d* startVector, double sweepAngle, OdGiArcType arcType)
    {
        Point3d point3d;
        Vector3d vector3d;
        Vector3d vector3d2 = new Vector3d(startVector);
        vector3d = new Vector3d(normal);
        point3d = new Point3d(center);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).CircularArc(point3d, radius, vector3d, vector3d2, sweepAngle, (ArcType)arcType);
    }

    internal static unsafe void GeometryCircularArc(azg* self, OdGePoint3d* firstPoint, OdGePoint3d* secondPoint, OdGePoint3d* thirdPoint, OdGiArcType arcType)
    {
        Point3d point3d;
        Point3d point3d2;
        Point3d point3d3 = new Point3d(thirdPoint);
        point3d2 = new Point3d(secondPoint);
        point3d = new Point3d(firstPoint);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).CircularArc(point3d, point3d2, point3d3, (ArcType)arcType);
    }

    /// <summary>
    /// The sub-entity marker is widened from int into an IntPtr. pNormal is converted to a Vector3d
    /// even though it is passed by pointer.
    /// </summary>
    internal static unsafe void GeometryPolyline(azg* self, int numVertices, OdGePoint3d* vertexList, OdGeVector3d* pNormal, int baseSubEntMarker)
    {
        Vector3d vector3d;
        IntPtr subEntMarker = new IntPtr(baseSubEntMarker);
        vector3d = new Vector3d(pNormal);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).Polyline(new Point3dCollection(numVertices, vertexList), vector3d, subEntMarker);
    }

    internal static unsafe void GeometryPolygon(azg* self, int numVertices, OdGePoint3d* vertexList)
    {
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).Polygon(new Point3dCollection(numVertices, vertexList));
    }

    /// <summary>
    /// A grid of r rows and c columns has (r-1)*c + (c-1)*r edges, (r-1)*(c-1) faces and r*c
    /// vertices. For 3 rows and 4 columns that gives 2*4 + 3*3 = 17 edges, 2*3 = 6 faces and 12
    /// vertices. These counts size the arrays copied by qge, qgf and qgg.
    /// </summary>
    internal static unsafe void GeometryMesh(azg* self, int numRows, int numColumns, OdGePoint3d* vertexList, OdGiEdgeData* pEdgeData, OdGiFaceData* pFaceData, OdGiVertexData* pVertexData)
    {
        int num;
        VertexData vertexData;
        FaceData faceData;
        EdgeData edgeData = qge(pEdgeData, (numRows - 1) * numColumns + (numColumns - 1) * numRows);
        faceData = qgf(pFaceData, (numRows - 1) * (numColumns - 1));
        num = numRows * numColumns;
        vertexData = qgg(pVertexData, num);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).Mesh(numRows, numColumns, new Point3dCollection(num, vertexList), edgeData, faceData, vertexData, false);
    }

    /// <summary>
    /// Walks the face list to count faces and edges. Each face is a vertex count followed by that
    /// many vertex indices, and the count may be negative. For example, {3,0,1,2,4,0,2,3,4} reads 3
    /// at index 0, jumps to index 4, reads 4, then stops at 9, giving 2 faces and 7 edges. Math.Abs
    /// throws OverflowException for int.MinValue.
    /// </summary>
    internal static unsafe void GeometryShell(azg* self, int numVertices, OdGePoint3d* vertexList, int faceListSize, int* faceList, OdGiEdgeData* pEdgeData, OdGiFaceData* pFaceData, OdGiVertexData* pVertexData)
    {
        int i;
        int num = 0;
        i = 0;
        int num2 = 0;
        while (num2 < faceListSize)
        {
            int num3 = Math.Abs(*(int*)(num2 * 4 + (nint)faceList));
            num++;
            i += num3;
            // Moves past the count entry and its indices. A zero count still advances by one, so
            // the loop always ends.
            num2 = num3 + num2 + 1;
        }
        EdgeData edgeData = qge(pEdgeData, i);
        FaceData faceData = qgf(pFaceData, num);
        VertexData vertexData = qgg(pVertexData, numVertices);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).Shell(new Point3dCollection(numVertices, vertexList), new IntegerCollection(faceList, faceListSize), edgeData, faceData, vertexData, false);
    }

    /// <summary>
    /// mec supplies the character buffer, and new string(char*) reads up to the first null
    /// character.
    /// </summary>
    internal static unsafe void GeometryText(azg* self, OdGePoint3d* position, OdGeVector3d* normal, OdGeVector3d* direction, double height, double width, double oblique, OdString* msg)
    {
        char* ptr = (char*)mec(msg);
        Point3d point3d = new Point3d(position);
        Vector3d normal2 = new Vector3d(normal);
        Vector3d direction2 = new Vector3d(direction);
        string msg2 = new string(ptr);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).Text(point3d, normal2, direction2, height, width, oblique, msg2);
    }

    /// <summary>
    /// Uses the explicit length, so the managed string has exactly length characters, including any
    /// embedded nulls. The native text style is wrapped by TextStyle.Create rather than copied.
    /// </summary>
    internal static unsafe void GeometryText(azg* self, OdGePoint3d* position, OdGeVector3d* normal, OdGeVector3d* direction, ushort* msg, int length, [MarshalAs(UnmanagedType.U1)] bool raw, OdGiTextStyle* pTextStyle)
    {
        Point3d point3d;
        Vector3d vector3d;
        Vector3d vector3d2;
        point3d = new Point3d(position);
        vector3d = new Vector3d(normal);
        vector3d2 = new Vector3d(direction);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).Text(point3d, vector3d, vector3d2, new string((char*)msg, 0, length), raw, TextStyle.Create((nint)(void*)pTextStyle, false));
    }

    internal static unsafe void GeometryXline(azg* self, OdGePoint3d* firstPoint, OdGePoint3d* secondPoint)
    {
        Point3d firstPoint2;
        Point3d secondPoint2 = new Point3d(secondPoint);
        firstPoint2 = new Point3d(firstPoint);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).Xline(firstPoint2, secondPoint2);
    }

    internal static unsafe void GeometryRay(azg* self, OdGePoint3d* basePoint, OdGePoint3d* throughPoint)
    {
        Point3d point3d;
        Point3d throughPoint2 = new Point3d(throughPoint);
        point3d = new Point3d(basePoint);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).Ray(point3d, throughPoint2);
    }

    /// <summary>
    /// The native drawable is wrapped through RXObject.Create and cast to Drawable. The cast throws
    /// if the wrapper is some other RXObject type.
    /// </summary>
    internal static unsafe void GeometryDraw(azg* self, OdGiDrawable* pDrawable)
    {
        IntPtr p = new IntPtr(pDrawable);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).Draw((Teigha.GraphicsInterface.Drawable)RXObject.Create(p, false));
    }

    /// <summary>
    /// The clip boundary is wrapped around the native pointer, not copied, so it only stays valid
    /// while the native boundary does.
    /// </summary>
    internal static unsafe void GeometryPushClipBoundary(azg* self, OdGiClipBoundary* pBoundary)
    {
        IntPtr p = new IntPtr(pBoundary);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).PushClipBoundary(new ClipBoundary(p, false));
    }

    internal static unsafe void GeometryPopClipBoundary(azg* self)
    {
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).PopClipBoundary();
    }

    /// <summary>
    /// The points argument is an array of two OdGePoint3d values. Each one is three 8-byte doubles,
    /// so the second point starts 24 bytes after the first.
    /// </summary>
    internal static unsafe void GeometryWorldLine(azg* self, OdGePoint3d* points)
    {
        Point3d firstPoint;
        Point3d secondPoint = new Point3d((OdGePoint3d*)((nint)points + 24));
        firstPoint = new Point3d(points);
        GetGeometryTarget((GeometryRoot*)((nint)self + 4)).WorldLine(firstPoint, secondPoint);
    }

    /// <summary>
    /// Same counter layout as qdc and qde: the reference counter is at offset 8.
    /// </summary>
    internal static unsafe void qea(azh* self)
    {
        abqq((OdRefCounter*)((nint)self + 8));
    }

    internal static unsafe int qec(azh* self)
    {
        return abqp((OdRefCounter*)((nint)self + 8));
    }

    /// <summary>
    /// Returns the pointer stored in the first int without checking it.
    /// </summary>
    internal static unsafe OdMgViewportGeometry* qef(azi* self)
    {
        return (OdMgViewportGeometry*)(*(int*)self);
    }

    /// <summary>
    /// Calls qgp with the index and then qgn before reading the data pointer. Because *self is read
    /// only after both calls, the returned address reflects any change they make to it. The element
    /// address is data + index*4.
    /// </summary>
    internal static unsafe int* qei(azj* self, uint index)
    {
        qgp(self, index);
        qgn(self);
        return (int*)((nint)(index * 4u) + *(int*)self);
    }

    internal static unsafe OdGePoint3d* qel(ob* self)
    {
        return (OdGePoint3d*)(*(int*)self);
    }

    internal static unsafe OdDbPolyline* qeo(ow* self)
    {
        return (OdDbPolyline*)(*(int*)self);
    }

    /// <summary>
    /// Reads the GCHandle whose IntPtr is the int at self. Converting a zero IntPtr, as left by
    /// FreeGeometryRoot, to a GCHandle throws InvalidOperationException. A target that is not a Geometry throws
    /// InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Teigha.GraphicsInterface.Geometry GetGeometryTarget(GeometryRoot* self)
    {
        IntPtr handlePointer = new IntPtr((void*)(*(int*)self));
        GCHandle handle = (GCHandle)handlePointer;
        return (Teigha.GraphicsInterface.Geometry)handle.Target;
    }

    /// <summary>
    /// Each accessor from here through qfy subtracts 16 from the stored data pointer to reach the
    /// buffer header. The header accessors further down add the same 16 back to reach the data.
    /// </summary>
    internal static unsafe ayw.Buffer* qeu(ayw* self)
    {
        return (ayw.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe ayx.Buffer* qez(ayx* self)
    {
        return (ayx.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe ayy.Buffer* qfe(ayy* self)
    {
        return (ayy.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe ayz.Buffer* qfj(ayz* self)
    {
        return (ayz.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe aza.Buffer* qfo(aza* self)
    {
        return (aza.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe azb.Buffer* qft(azb* self)
    {
        return (azb.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe azc.Buffer* qfy(azc* self)
    {
        return (azc.Buffer*)(*(int*)self - 16);
    }

    /// <summary>
    /// Stores pObject in the first int and does nothing with the mod argument. qgk does the same
    /// for viewport geometry.
    /// </summary>
    internal static unsafe aze* qfz(aze* self, OdGiPolylineImplForDbPolyline* pObject, OdRxObjMod __unnamed001)
    {
        *(int*)self = (int)pObject;
        return self;
    }

    internal static unsafe void qgc(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Builds EdgeData only when the native struct is present, and returns null otherwise. Each
    /// array pointer is read from its own offset: 0, 4, 8, 12, 16 and 20. Any null array leaves its
    /// managed field null. All arrays are copied with the same element count N.
    /// </summary>
    internal static unsafe EdgeData qge(OdGiEdgeData* pEdgeData, int N)
    {
        EdgeData edgeData = null;
        if (pEdgeData != null)
        {
            edgeData = new EdgeData();
            ushort* ptr = (ushort*)(*(int*)pEdgeData);
            if (ptr != null)
            {
                edgeData.m_colors = qnv(ptr, N);
            }
            OdDbObjectId** ptr2 = (OdDbObjectId**)(*(int*)((nint)pEdgeData + 8));
            if (ptr2 != null)
            {
                edgeData.m_layers = qnw(ptr2, N);
            }
            OdDbObjectId** ptr3 = (OdDbObjectId**)(*(int*)((nint)pEdgeData + 12));
            if (ptr3 != null)
            {
                edgeData.m_linetypes = qnw(ptr3, N);
            }
            int* ptr4 = (int*)(*(int*)((nint)pEdgeData + 16));
            if (ptr4 != null)
            {
                edgeData.m_selectionMarkers = qnx(ptr4, N);
            }
            byte* ptr5 = (byte*)(*(int*)((nint)pEdgeData + 20));
            if (ptr5 != null)
            {
                edgeData.m_visibility = qny(ptr5, N);
            }
            OdCmEntityColor* ptr6 = (OdCmEntityColor*)(*(int*)((nint)pEdgeData + 4));
            if (ptr6 != null)
            {
                edgeData.m_entityColors = qnz(ptr6, N);
            }
        }
        return edgeData;
    }

    /// <summary>
    /// Follows the qge pattern for faces, adding normals from offset 20. Selection markers and
    /// visibility sit at 12 and 16 here instead of 16 and 20.
    /// </summary>
    internal static unsafe FaceData qgf(OdGiFaceData* pFaceData, int N)
    {
        FaceData faceData = null;
        if (pFaceData != null)
        {
            faceData = new FaceData();
            ushort* ptr = (ushort*)(*(int*)pFaceData);
            if (ptr != null)
            {
                faceData.m_colors = qnv(ptr, N);
            }
            OdDbObjectId** ptr2 = (OdDbObjectId**)(*(int*)((nint)pFaceData + 8));
            if (ptr2 != null)
            {
                faceData.m_layers = qnw(ptr2, N);
            }
            int* ptr3 = (int*)(*(int*)((nint)pFaceData + 12));
            if (ptr3 != null)
            {
                faceData.m_selectionMarkers = qnx(ptr3, N);
            }
            byte* ptr4 = (byte*)(*(int*)((nint)pFaceData + 16));
            if (ptr4 != null)
            {
                faceData.m_visibility = qny(ptr4, N);
            }
            OdCmEntityColor* ptr5 = (OdCmEntityColor*)(*(int*)((nint)pFaceData + 4));
            if (ptr5 != null)
            {
                faceData.m_entityColors = qnz(ptr5, N);
            }
            OdGeVector3d* ptr6 = (OdGeVector3d*)(*(int*)((nint)pFaceData + 20));
            if (ptr6 != null)
            {
                faceData.m_normals = qoa(ptr6, N);
            }
        }
        return faceData;
    }

    /// <summary>
    /// Only two vertex arrays are read: normals from offset 0 and entity colours from offset 8.
    /// </summary>
    internal static unsafe VertexData qgg(OdGiVertexData* pVertexData, int N)
    {
        VertexData vertexData = null;
        if (pVertexData != null)
        {
            vertexData = new VertexData();
            OdCmEntityColor* ptr = (OdCmEntityColor*)(*(int*)((nint)pVertexData + 8));
            if (ptr != null)
            {
                vertexData.m_entityColors = qnz(ptr, N);
            }
            OdGeVector3d* ptr2 = (OdGeVector3d*)(*(int*)pVertexData);
            if (ptr2 != null)
            {
                vertexData.m_normals = qoa(ptr2, N);
            }
        }
        return vertexData;
    }

    internal static unsafe void qgi(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe azi* qgk(azi* self, OdMgViewportGeometry* pObject, OdRxObjMod __unnamed001)
    {
        *(int*)self = (int)pObject;
        return self;
    }

    internal static unsafe azj.Buffer* qgs(azj* self)
    {
        return (azj.Buffer*)(*(int*)self - 16);
    }

    /// <summary>
    /// The header 16 bytes before the data holds the reference count. A count above 1 means another
    /// owner shares the buffer. A count of exactly 1 or less returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qgt(azj* self)
    {
        byte shared;
        shared = (abqp((OdRefCounter*)(*(int*)self - 16)) > 1) ? ((byte)1) : ((byte)0);
        return shared != 0;
    }

    internal static unsafe void qgu(int* objects, uint numObjects)
    {
    }

    internal static unsafe void qgv(int* objects, uint numObjects)
    {
    }

    /// <summary>
    /// The data starts right after the 16-byte header. Each of the data accessors below uses the
    /// same offset, and each release helper applies abqq to the header itself.
    /// </summary>
    internal static unsafe int* qgw(ayw.Buffer* self)
    {
        return (int*)((nint)self + 16);
    }

    internal static unsafe void qgz(ayw.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    internal static unsafe ushort* qha(ayx.Buffer* self)
    {
        return (ushort*)((nint)self + 16);
    }

    internal static unsafe void qhd(ayx.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    internal static unsafe byte* qhe(ayy.Buffer* self)
    {
        return (byte*)((nint)self + 16);
    }

    internal static unsafe void qhh(ayy.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    internal static unsafe OdCmEntityColor* qhi(ayz.Buffer* self)
    {
        return (OdCmEntityColor*)((nint)self + 16);
    }

    internal static unsafe void qhl(ayz.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    internal static unsafe OdGeVector3d* qhm(aza.Buffer* self)
    {
        return (OdGeVector3d*)((nint)self + 16);
    }

    internal static unsafe void qhp(aza.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    internal static unsafe OdCmTransparency* qhq(azb.Buffer* self)
    {
        return (OdCmTransparency*)((nint)self + 16);
    }

    internal static unsafe void qht(azb.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    internal static unsafe OdGiMapper* qhu(azc.Buffer* self)
    {
        return (OdGiMapper*)((nint)self + 16);
    }

    internal static unsafe void qhx(azc.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    internal static unsafe int* qhy(azj.Buffer* self)
    {
        return (int*)((nint)self + 16);
    }

    internal static unsafe void qib(azj.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    /// <summary>
    /// Reinterprets this object as a polyline wrapper at the same address and passes it to qbe.
    /// </summary>
    internal static unsafe void qig(azf* self)
    {
        qbe((OdGiPolylineImplForDbPolyline*)self);
    }

    internal static unsafe void qin(OdGiViewportGeometry* self)
    {
        abqt((OdRxObject*)self);
    }

    internal static unsafe void qiq(OdGiGeometry* self)
    {
        abqt((OdRxObject*)self);
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores its IntPtr in the first int. SetGeometryTarget
    /// sets the target later, and FreeGeometryRoot must free it, or the handle is never released.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe GeometryRoot* InitGeometryRoot(GeometryRoot* self)
    {
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(null);
        *(int*)self = (int)handlePointer.ToPointer();
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot. Any later GetGeometryTarget or GetManagedGeometry on this slot then fails instead
    /// of reading a freed handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGeometryRoot(GeometryRoot* self)
    {
        IntPtr handlePointer = new IntPtr((void*)(*(int*)self));
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Same sharing test as qgt, applied to an ayw buffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qiy(ayw* self)
    {
        byte shared;
        shared = (abqp((OdRefCounter*)(*(int*)self - 16)) > 1) ? ((byte)1) : ((byte)0);
        return shared != 0;
    }

    /// <summary>
    /// Moves numObjects ints between possibly overlapping ranges. When the destination starts
    /// inside the source range, the copy runs from the end backwards so no source element is
    /// overwritten before it is read. For example, with source at p, destination at p+1 and a count
    /// of 3, elements are copied in the order 2→3, 1→2, 0→1.
    /// </summary>
    internal static unsafe void qiz(int* pDestination, int* pSource, uint numObjects)
    {
        // Here pSource + numObjects is element arithmetic, which is the end of the source range in
        // ints, not in bytes.
        if (pDestination > pSource && pDestination < pSource + numObjects)
        {
            int* ptr = (int*)((nint)pDestination + (nint)(numObjects * 4u));
            int num = (int)((nint)pSource - (nint)pDestination);
            while (numObjects != 0)
            {
                numObjects--;
                ptr = (int*)((nint)ptr - 4);
                *ptr = *(int*)((nint)ptr + num);
            }
            return;
        }
        // In every other case, including a destination before the source or outside its range, the
        // copy runs forward using a fixed byte distance from each source element.
        uint num2 = numObjects;
        int* ptr2 = pSource;
        int num3 = (int)((nint)pDestination - (nint)pSource);
        while (num2 != 0)
        {
            num2--;
            *(int*)((nint)ptr2 + num3) = *ptr2;
            ptr2 = (int*)((nint)ptr2 + 4);
        }
    }

    internal static unsafe void qja(int* pObject)
    {
    }

    internal static unsafe void qjb(int* objects, uint numObjects)
    {
    }

    /// <summary>
    /// Same sharing test as qgt, applied to an ayx buffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qjg(ayx* self)
    {
        byte shared;
        shared = (abqp((OdRefCounter*)(*(int*)self - 16)) > 1) ? ((byte)1) : ((byte)0);
        return shared != 0;
    }
}

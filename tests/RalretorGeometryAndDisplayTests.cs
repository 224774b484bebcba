/*
 * Exercises the RALVENOR C API wrapper (CFxAPI) and its geometry, view, snap and clipping classes.
 * Each test builds state through host-side P/Invoke calls and through the API itself, then checks
 * results to 12 decimal places or exact values. Handles, result buffers and id paths are assembled
 * by hand in unmanaged memory with the helpers below. Several tests call HostNewDrawing and
 * fdt_removeall first, so entities, vectors and snap targets left by earlier tests do not affect
 * them; R16_ViewsAndColourChoices and R31 instead use their own viewport ids.
 */
using System;
using System.Runtime.InteropServices;
using RALRETOR;
using Teigha.Core;
using Teigha.TD;
using Xunit;

namespace Tests
{
    public class RalretorGeometryAndDisplayTests
    {
        // What only the host can do: its user draws curves, splits the window, tracks the cursor;
        // its screen shows the temporary vectors.
        [DllImport("RALVENOR")] static extern void HostNewDrawing();
        [DllImport("RALVENOR")] static extern IntPtr HostCreateLine(double[] start, double[] end);
        [DllImport("RALVENOR")] static extern IntPtr HostCreateCircle(double[] center, double radius);
        [DllImport("RALVENOR")] static extern int HostVectorCount();
        [DllImport("RALVENOR")] static extern int HostGetVector(int i, double[] from, double[] to);
        [DllImport("RALVENOR")] static extern int HostDrawMode(IntPtr curve);
        [DllImport("RALVENOR")] static extern int HostAddViewport(short db, short id, double llx, double lly, double urx, double ury);
        [DllImport("RALVENOR")] static extern int HostGetViewportView(short db, short id, double[] center, out double height);
        [DllImport("RALVENOR")] static extern IntPtr HostCreateOsnapPoint();
        [DllImport("RALVENOR")] static extern IntPtr HostCreateOtrackPoint();
        [DllImport("RALVENOR")] static extern IntPtr HostCreateOrthoPoint(double[] basePoint, double[] cursor);
        [DllImport("RALVENOR")] static extern IntPtr HostCreatePolyline(double[] points, double[] bulges, int count, int closed);
        [DllImport("RALVENOR")] static extern IntPtr HostCreateBlockReference(double[] position, double scale, double rotation);
        [DllImport("RALVENOR")] static extern IntPtr HostGetView(short db, short id);
        [DllImport("RALVENOR")] static extern IntPtr HostScreenGeometry();
        [DllImport("RALVENOR")] static extern int HostDrawThrough(IntPtr geometry, double[] from, double[] to);
        [DllImport("RALVENOR")] static extern int HostSetDisplaySetting(string name, uint value);
        [DllImport("RALVENOR")] static extern int HostGetViewportDirection(short db, short id, double[] direction, double[] xAxis);
        [DllImport("RALVENOR")] static extern int HostQueueColorChoice(int index);

        /// <summary>
        /// Size of each hand-made result buffer block. The whole block is zeroed before use, so
        /// rbnext starts null and the value union starts at zero.
        /// </summary>
        const int ResBufSize = 40;

        // An entity name { curve, 0 } in memory the caller allocates.
        static SWIGTYPE_p_uintptr_t EntityName(IntPtr curve)
        {
            // Two pointer-sized slots: the curve pointer, then a zero. The wrapper is built with
            // ownership false, so disposing it does not free this block.
            IntPtr name = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Marshal.WriteIntPtr(name, curve);
            Marshal.WriteIntPtr(name, IntPtr.Size, IntPtr.Zero);
            return new SWIGTYPE_p_uintptr_t(name, false);
        }

        // A result buffer in zeroed memory the caller allocates, filled through the proxy.
        static fdt_resbufA ResBuf(short restype)
        {
            // Zeroing the block matters to callers. For example, an RTSHORT buffer that is never
            // set reads as 0, which is what the WCS argument and the first FILLMODE value depend
            // on.
            IntPtr block = Marshal.AllocHGlobal(ResBufSize);
            Marshal.Copy(new byte[ResBufSize], 0, block, ResBufSize);
            return new fdt_resbufA(block, false) { restype = restype };
        }

        // An OdDbObjectIdArray (or the OdDbFullSubentPath of its ids) in memory the caller allocates.
        static IntPtr IdPath(params IntPtr[] ids)
        {
            // The path block is 32 bytes. It holds the items pointer at offset 0 and an Int32
            // count at offset IntPtr.Size, and the rest is zero. R33 reads the count back at that
            // same offset.
            IntPtr items = Marshal.AllocHGlobal(ids.Length * IntPtr.Size), path = Marshal.AllocHGlobal(32);
            for (int i = 0; i < ids.Length; i++) Marshal.WriteIntPtr(items, i * IntPtr.Size, ids[i]);
            Marshal.Copy(new byte[32], 0, path, 32);
            Marshal.WriteIntPtr(path, items);
            Marshal.WriteInt32(path, IntPtr.Size, ids.Length);
            return path;
        }

        static double ReadDouble(SWIGTYPE_p_double slot)
        {
            // Reads the eight bytes behind the SWIG double pointer and reinterprets their bits as
            // a double, with no numeric conversion.
            return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(SWIGTYPE_p_double.getCPtr(slot).Handle));
        }

        [Fact]
        public void R14_GeometryHelpers()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            double[] a = { 0, 0, 0 }, b = { 3, 4, 0 }, p = new double[3];
            // For a 3-4-5 triangle the distance is 5, and the angle from a to b is atan2(4, 3).
            Assert.Equal(5.0, api.fdt_distance(a, b), 12);
            Assert.Equal(Math.Atan2(4, 3), api.fdt_angle(a, b), 12);
            // From (3,4) at angle π over distance 3, x falls to 0 and y stays 4.
            api.fdt_polar(b, Math.PI, 3, p);
            Assert.Equal(new double[] { 0, 4, 0 }, p);
            // The diagonals (0,0)-(2,2) and (0,2)-(2,0) cross at (1,1), which lies inside both
            // segments, so the on-segment flag 1 still gives RTNORM.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_inters(a, new double[] { 2, 2, 0 }, new double[] { 0, 2, 0 }, new double[] { 2, 0, 0 }, 1, p));
            Assert.Equal(new double[] { 1, 1, 0 }, p);

            // The RTSHORT buffer left at 0 names the WCS. The RT3DPOINT buffer names an entity
            // system by its normal, here (1,0,0). The expected output (2,3,1) is the point (1,2,3)
            // with its coordinates rotated.
            fdt_resbufA wcs = ResBuf(RALVENORGlobals.RTSHORT), ecs = ResBuf(RALVENORGlobals.RT3DPOINT);
            ecs.resval.rpoint = new double[] { 1, 0, 0 };
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_transA(new double[] { 1, 2, 3 }, wcs, ecs, 0, p));
            Assert.Equal(new double[] { 2, 3, 1 }, p);

            SWIGTYPE_p_uintptr_t line = EntityName(HostCreateLine(a, b));
            // The line has length 5 and unit direction (0.6,0.8), so 2.5 along it is (1.5,2,0).
            // The second call checks that an entity made through fdt_entmakeA gives the same
            // answer as one made by the host.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_curve_getpointatdist(line, 2.5, p));
            Assert.Equal(new double[] { 1.5, 2, 0 }, p);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_curve_getpointatdist(MakeEntity(api, 0, "LINE", 10, a, 11, b), 2.5, p));
            Assert.Equal(new double[] { 1.5, 2, 0 }, p);
            SWIGTYPE_p_double value = new SWIGTYPE_p_double(Marshal.AllocHGlobal(sizeof(double)), false);
            // (0.6,0.8,0) lies 1 unit from the start. Parameter 1.0 shows that this line's
            // parameter equals its distance along the line.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_curve_getparamatpoint(line, new double[] { 0.6, 0.8, 0 }, value));
            Assert.Equal(1.0, ReadDouble(value), 12);
            SWIGTYPE_p_uintptr_t circle = EntityName(HostCreateCircle(new double[] { 1, 1, 0 }, 2));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_curve_getarea(circle, value));
            // A circle of radius 2 has area π·2² = 4π.
            Assert.Equal(4 * Math.PI, ReadDouble(value), 12);
        }

        // A drawing entity made through the C API from (group code, value) pairs; its name.
        static SWIGTYPE_p_uintptr_t MakeEntity(CFxAPI api, params object[] groups)
        {
            // Builds a linked result-buffer chain from the flat argument list. Arguments are read
            // in pairs (code, value), so an odd count runs past the end of the array.
            fdt_resbufA head = null, tail = null;
            for (int i = 0; i < groups.Length; i += 2)
            {
                fdt_resbufA rb = ResBuf(Convert.ToInt16(groups[i]));
                // The value's runtime type picks the union member. A string, a double[] or a
                // double are stored as such, and anything else is converted to a short. Radii must
                // therefore be written as 2.0, since a plain 2 would land in rint.
                if (groups[i + 1] is string s) rb.resval.rstring = s;
                else if (groups[i + 1] is double[] p) rb.resval.rpoint = p;
                else if (groups[i + 1] is double d) rb.resval.rreal = d;
                else rb.resval.rint = Convert.ToInt16(groups[i + 1]);
                if (head == null) head = rb; else tail.rbnext = rb;
                tail = rb;
            }
            // A failed entity creation fails the test here, before fdt_entlast would return some
            // other entity.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entmakeA(head));
            SWIGTYPE_p_uintptr_t name = EntityName(IntPtr.Zero);
            api.fdt_entlast(name);
            return name;
        }

        static int Count(fdt_resbufA list, short code)
        {
            int n = 0;
            // Counts the buffers carrying the given group code. A null list gives 0.
            for (; list != null; list = list.rbnext) n += list.restype == code ? 1 : 0;
            return n;
        }

        [Fact]
        public void R14_EntityGeometry()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            double[] lo = new double[3], hi = new double[3], p = new double[3];
            // Group codes 50 and 51 are given in degrees, so this is a quarter arc about (1,1)
            // with radius 2 from (3,1) to (1,3). Its box therefore reaches (3,3) and starts at x =
            // 1.
            SWIGTYPE_p_uintptr_t arc = MakeEntity(api, 0, "ARC", 10, new double[] { 1, 1, 0 }, 40, 2.0, 50, 0.0, 51, 90.0);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_boundingbox(arc, lo, hi));
            Assert.Equal(new double[] { 3, 3, 0 }, hi);
            Assert.Equal(1.0, lo[0], 12);

            SWIGTYPE_p_uintptr_t square = MakeEntity(api, 0, "LWPOLYLINE", 70, 1, 10, new double[] { 0, 0, 0 }, 10, new double[] { 10, 0, 0 },
                                                    10, new double[] { 10, 10, 0 }, 10, new double[] { 0, 10, 0 });
            SWIGTYPE_p_uintptr_t circle = MakeEntity(api, 0, "CIRCLE", 10, new double[] { 5, 5, 0 }, 40, 2.0);
            SWIGTYPE_p_uintptr_t set = EntityName(IntPtr.Zero), made = EntityName(IntPtr.Zero);
            // The first fdt_ssadd with a null set creates the selection set in set. The second
            // adds the circle to that same set.
            api.fdt_ssadd(square, null, set);
            api.fdt_ssadd(circle, set, set);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_hatch(set, made));
            fdt_resbufA hatch = api.fdt_entgetA(made);
            // The entity type is the second buffer in the list, behind its leading entry. The two
            // 330 groups are the two boundary objects, the square and the circle.
            Assert.Equal("HATCH", hatch.rbnext.resval.rstring);
            Assert.Equal(2, Count(hatch, 330));
            // The contour around a point is the smallest boundary that holds it.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_pcontour(set, 0, new double[] { 5, 6, 0 }, made));
            fdt_resbufA contour = api.fdt_entgetA(made);
            // (5,6) lies inside the circle, which is also inside the square, so the contour comes
            // from the circle. It comes back with two vertex groups.
            Assert.Equal(2, Count(contour, 10));
            // (50,5) lies outside both entities, so no contour exists and RTNONE is returned.
            Assert.Equal(RALVENORGlobals.RTNONE, api.fdt_pcontour(set, 0, new double[] { 50, 5, 0 }, made));

            // A fitted polyline gets the curve's points; the host gives its vertices back.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_poly2catrom_2d(square, 2, 0));
            fdt_resbufA fitted = api.fdt_entgetA(square);
            // Two points per edge over four edges gives 8 vertices. The one below the bottom edge
            // matches the uniform Catmull-Rom midpoint with neighbours (0,10) and (10,10): y =
            // 0.5·(−10·0.5 + 20·0.25 − 10·0.25) = −1.25.
            Assert.Equal(8, Count(fitted, 10));
            for (fdt_resbufA rb = fitted; rb != null; rb = rb.rbnext)
                if (rb.restype == 10 && rb.resval.rpoint[0] == 5 && rb.resval.rpoint[1] < 0) Assert.Equal(-1.25, rb.resval.rpoint[1], 12);
            // The polyline is now Catmull-Rom fitted, not B-spline fitted, so the B-spline undo is
            // refused. The Catmull-Rom undo then restores the 4 original vertices.
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_bspline2poly(square));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_catrom2poly_2d(square));
            Assert.Equal(4, Count(api.fdt_entgetA(square), 10));
            // The circle is not a polyline, so it cannot be fitted.
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_poly2bspline(circle, 4));

            // A fresh drawing, so only this line and circle are candidates for the apparent
            // intersection.
            HostNewDrawing();
            MakeEntity(api, 0, "LINE", 10, new double[] { 0, -4000, 0 }, 11, new double[] { 4, -4000, 2 });
            HostCreateCircle(new double[] { 10, -4000, 1 }, 3);
            // Seen from above, the line's extension along y = −4000 meets the circle (centre x 10,
            // radius 3) at x = 7. The line climbs z = x/2, so the point on the line there is z =
            // 3.5.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_appinters(new double[] { 2, -4000, 0 }, new double[] { 10, -3997, 0 }, p));
            Assert.Equal(new double[] { 7, -4000, 3.5 }, p);
        }

        [Fact]
        public void R15_GraphicsOsnapRedraw()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            HostNewDrawing();
            // The selection sets and temporary vectors from earlier tests are cleared, so the
            // vector counts below start from zero.
            api.fdt_removeall();
            api.fdt_grclear();
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_grdraw(new double[] { 0, 0, 0 }, new double[] { 1, 0, 0 }, 1, 0));
            fdt_resbufA color = ResBuf(RALVENORGlobals.RTSHORT), from = ResBuf(RALVENORGlobals.RT3DPOINT), to = ResBuf(RALVENORGlobals.RT3DPOINT);
            color.resval.rint = 3;
            from.resval.rpoint = new double[] { 0, 0, 0 };
            to.resval.rpoint = new double[] { 0, 1, 0 };
            color.rbnext = from;
            from.rbnext = to;
            // The row-major 4×4 matrix whose only change from identity is x += 10.
            double[] shift = { 1, 0, 0, 10, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
            IntPtr matrix = Marshal.AllocHGlobal(16 * sizeof(double));
            Marshal.Copy(shift, 0, matrix, 16);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_grvecsA(color, new SWIGTYPE_p_a_4__double(matrix, false)));
            double[] v0 = new double[3], v1 = new double[3];
            // One vector comes from fdt_grdraw and one from fdt_grvecsA. The second reports colour
            // 3, and its end (0,1,0) shifted by 10 in x gives (10,1,0).
            Assert.Equal(2, HostVectorCount());
            Assert.Equal(3, HostGetVector(1, v0, v1));
            Assert.Equal(new double[] { 10, 1, 0 }, v1);

            IntPtr line = HostCreateLine(new double[] { 0, 0, 0 }, new double[] { 4, 2, 0 });
            double[] snapped = new double[3];
            // The pick (3.5,2.5) is nearest the line's end (4,2). The midpoint of (0,0)-(4,2) is
            // (2,1).
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_osnapA(new double[] { 3.5, 2.5, 0 }, "_end", snapped));
            Assert.Equal(new double[] { 4, 2, 0 }, snapped);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_osnapW(new double[] { 3.5, 2.5, 0 }, "_mid", snapped));
            Assert.Equal(new double[] { 2, 1, 0 }, snapped);
            MakeEntity(api, 0, "LINE", 10, new double[] { 100, 100, 0 }, 11, new double[] { 110, 100, 0 });
            // The mode name works without the leading underscore, and an entity made through
            // fdt_entmakeA is also a snap target.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_osnapA(new double[] { 109, 101, 0 }, "end", snapped));
            Assert.Equal(new double[] { 110, 100, 0 }, snapped);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_redraw(EntityName(line), 3));
            Assert.Equal(3, HostDrawMode(line));
            // A regen discards the temporary vectors drawn above.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_regen());
            Assert.Equal(0, HostVectorCount());

            // Snap modes as OSMODE bits; the off bit snaps to nothing.
            IntPtr flags = Marshal.AllocHGlobal(sizeof(short));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getsnapmodeW("_end,_qua", new SWIGTYPE_p_short(flags, false)));
            // End is bit 1 and quadrant is bit 16, so 1 + 16 = 17.
            Assert.Equal(17, Marshal.ReadInt16(flags));
            // Mode value 2 alone snaps the pick (2.5,1) to the line's midpoint (2,1).
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_osnap_mode(new double[] { 2.5, 1, 0 }, 2, snapped));
            Assert.Equal(new double[] { 2, 1, 0 }, snapped);
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_osnap_mode(new double[] { 2.5, 1, 0 }, 2 | 16384, snapped));
        }

        [Fact]
        public void R16_ViewportsColours()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            HostNewDrawing();
            api.fdt_removeall();
            HostCreateLine(new double[] { 0, 0, 0 }, new double[] { 4, 2, 0 });
            // Viewports 2 and 3 take the left and right halves of the window, given as fractions.
            HostAddViewport(0, 2, 0, 0, 0.5, 1);
            HostAddViewport(0, 3, 0.5, 0, 1, 1);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setactvport(0, 3));
            IntPtr slots = Marshal.AllocHGlobal(2 * sizeof(short));
            // The two shorts sit side by side in one block, and the second, at offset 2, receives
            // the active id.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getactvport(new SWIGTYPE_p_short(slots, false), new SWIGTYPE_p_short(slots + 2, false)));
            Assert.Equal(3, Marshal.ReadInt16(slots, 2));

            IntPtr listSlot = Marshal.AllocHGlobal(IntPtr.Size);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_vportsA(new SWIGTYPE_p_p_fdt_resbufA(listSlot, false)));
            // The list pointer is written into listSlot and wrapped with ownership true.
            fdt_resbufA list = new fdt_resbufA(Marshal.ReadIntPtr(listSlot), true);
            // The active viewport (3) comes first. Its lower-left corner follows with x = 0.5,
            // then its upper-right corner, and then the next viewport's id (2).
            Assert.Equal(3, list.resval.rint);
            Assert.Equal(0.5, list.rbnext.resval.rpoint[0]);
            Assert.Equal(2, list.rbnext.rbnext.rbnext.resval.rint);

            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_zoomext(0, 3));
            double[] center = new double[2];
            HostGetViewportView(0, 3, center, out double height);
            // Extents (0,0)-(4,2) are centred on (2,1). In both zooms the height is twice the
            // extents' width: 4 gives 8, and after the circle at x 60 with radius 5 widens the
            // extents to 0..65, it gives 130 with centre 32.5.
            Assert.Equal(new double[] { 2, 1 }, center);
            Assert.Equal(8.0, height);
            MakeEntity(api, 0, "CIRCLE", 10, new double[] { 60, 0, 0 }, 40, 5.0);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_zoomext(0, 3));
            HostGetViewportView(0, 3, center, out height);
            Assert.Equal(new double[] { 32.5, 0 }, center);
            Assert.Equal(130.0, height);

            // Index 1 comes back as 0x0000FF, with only the low byte set.
            Assert.Equal(0x0000FFu, api.fdt_getrgb(1));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setdesktopcolor(4, 250));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getdesktopcolor(4, new SWIGTYPE_p_short(slots, false)));
            Assert.Equal(250, Marshal.ReadInt16(slots));
        }

        [Fact]
        public void R16_ViewsAndColourChoices()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            // Database 6 is not used by other tests, so this viewport does not meet those made
            // elsewhere.
            HostAddViewport(6, 2, 0, 0, 1, 1);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setactvport(6, 2));
            Assert.NotNull(api.GetActiveFxView());
            // Group 10 is the view centre, 40 the height and 50 the twist in radians.
            fdt_resbufA view = ResBuf(10), height = ResBuf(40), twist = ResBuf(50);
            view.resval.rpoint = new double[] { 7, 8, 0 };
            height.resval.rreal = 12;
            twist.resval.rreal = Math.PI / 2;
            view.rbnext = height;
            height.rbnext = twist;
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setviewA(view, 0));
            double[] center = new double[2], direction = new double[3], xAxis = new double[3];
            HostGetViewportView(6, 2, center, out double h);
            Assert.Equal(new double[] { 7, 8 }, center);
            Assert.Equal(12.0, h);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_set3dview(6, 2, new double[] { 0, 0, 2 }, new double[] { 1, 1, 5 }, new double[] { 1, 2, 3 }, 5));
            HostGetViewportDirection(6, 2, direction, xAxis);
            Assert.Equal(Math.Sqrt(0.5), xAxis[1], 12);
            // These inputs are refused with RTERROR, and the earlier view stays set.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_set3dview(6, 2, new double[] { 0, 0, 0 }, new double[] { 1, 0, 0 }, center, 5));
            // After the active viewport is closed, selecting it again fails.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_flxclosevport());
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_setactvport(6, 2));

            // The palette: a colour set is read back, and is what fdt_getrgb gives.
            IntPtr colour = Marshal.AllocHGlobal(4), old = Marshal.AllocHGlobal(4);
            Marshal.WriteInt32(colour, 0x123456);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setcolorref(9, new SWIGTYPE_p_FxColorRef(colour, false), new SWIGTYPE_p_FxColorRef(old, false)));
            // The previous colour of index 9 is written into old, and is then put back so later
            // tests see the original palette.
            Assert.Equal(0xC0C0C0, Marshal.ReadInt32(old));
            Assert.Equal(0x123456u, api.fdt_getrgb(9));
            api.fdt_setcolorref(9, new SWIGTYPE_p_FxColorRef(old, false), new SWIGTYPE_p_FxColorRef(colour, false));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getbackgroundcolorref(new SWIGTYPE_p_FxColorRef(colour, false)));
            // 256 is outside the palette's index range.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getcolorref(256, new SWIGTYPE_p_FxColorRef(colour, false)));

            // The user's colour choice, else the default; a cancelled dialog.
            HostQueueColorChoice(30);
            // Queued answers are consumed in order: 30 is accepted, −1 acts as a cancelled dialog
            // (RTCAN), and once the queue is empty the default 7 is returned.
            HostQueueColorChoice(-1);
            var choice = new SWIGTYPE_p_int(colour, false);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getcolorindex(null, 7, 0, choice));
            Assert.Equal(30, Marshal.ReadInt32(colour));
            Assert.Equal(RALVENORGlobals.RTCAN, api.fdt_getcolorindex(null, 7, 0, choice));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getcolorindex(null, 7, 0, choice));
            Assert.Equal(7, Marshal.ReadInt32(colour));

            IntPtr nameSlot = Marshal.AllocHGlobal(IntPtr.Size);
            // The command name is returned with a leading underscore in memory the API allocates,
            // and it is released through fdt_free.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getcnameW("line", new SWIGTYPE_p_p_wchar_t(nameSlot, false)));
            Assert.Equal("_line", Marshal.PtrToStringUni(Marshal.ReadIntPtr(nameSlot)));
            api.fdt_free(Marshal.ReadIntPtr(nameSlot));
        }

        [Fact]
        public void R31_ViewDrawInfoClipper()
        {
            using (CFxViewDrawInfo info = new CFxViewDrawInfo())
            {
                // The two points are 10 apart, which is the focal length. A 20 by 10 field over
                // 200 by 50 pixels gives pixels 0.1 wide and 0.2 high.
                info.InitializeView(new OdGePoint3d(0, 0, 10), new OdGePoint3d(0, 0, 0), new OdGeVector3d(0, 1, 0), 20, 10);
                info.InitializeOutputSize(200, 50);
                Assert.Equal(0.1, info.GetPixelWidth(), 12);
                Assert.Equal(0.2, info.GetPixelHeight(), 12);
                Assert.Equal(10.0, info.GetFocalLength(), 12);
                info.SetDrawDecoration(CFxViewDrawInfo.DrawDecoration.kHighlight | CFxViewDrawInfo.DrawDecoration.kDrawAttDefs);
                // The two decoration flags combine to the value 18.
                Assert.Equal((CFxViewDrawInfo.DrawDecoration)18, info.GetDrawDecoration());
                // Fitting the extents (0,0)-(8,6) gives a field 8 wide with the target at their
                // centre, y = 3.
                info.InitializeViewByExtents(new OdGeExtents3d(new OdGePoint3d(0, 0, 0), new OdGePoint3d(8, 6, 0)));
                Assert.Equal(8.0, info.GetFieldWidth());
                Assert.Equal(3.0, info.GetTarget().y);
            }
            // A view from the host's viewport (2 x 1 units, as its window shape): matrices and screen
            // rectangles follow; the drawing's variables are the host's system variables.
            HostAddViewport(4, 7, 0, 0, 1, 0.5);
            CFxView view = new CFxView(HostGetView(4, 7), false);
            using (CFxViewDrawInfo info = new CFxViewDrawInfo())
            {
                // The view is 2 units wide over 200 pixels, so each pixel is 0.01. The
                // eye-to-output x offset is 100, half the width, which puts view x 0 at the centre
                // pixel.
                Assert.True(info.InitializeFromFxView(view));
                info.InitializeOutputSize(200, 100);
                Assert.Equal(2.0, info.GetFieldWidth());
                Assert.Equal(0.01, info.GetPixelWidth(), 12);
                Assert.Equal(100.0, info.GetEyeToOutput()[0, 3]);
                Assert.Equal(200.0, info.GetScreenRect().m_max.x);
                info.SetInitialActiveAreaInViewCoordinates(new OdGeExtents3d(new OdGePoint3d(-0.5, -0.5, 0), new OdGePoint3d(0.5, 0.5, 0)));
                // View x 0.5 maps to 0.5 / 0.01 + 100 = 150 pixels.
                Assert.Equal(150, info.GetVisibleScreenRect().m_max.x);
                Assert.Equal(7, info.GetFxCadWindowId());
                fdt_resbufA fill = ResBuf(RALVENORGlobals.RTSHORT);
                // The zeroed buffer sets FILLMODE to 0. Setting it to 1 after InitializeFromFxView
                // changes what GetFILLMODE returns, so the value is read at call time.
                Assert.Equal(RALVENORGlobals.RTNORM, RALVENORGlobals.FXAPI().fdt_setvarA("FILLMODE", fill));
                Assert.False(info.GetFILLMODE());
                fill.resval.rint = 1;
                RALVENORGlobals.FXAPI().fdt_setvarA("FILLMODE", fill);
                Assert.True(info.GetFILLMODE());
            }
            // The clipper keeps what lies in the view's boundary, then moves it by the output transform.
            using (CFxGeometryClipper clipper = CFxGeometryClipper.createObject())
            {
                Assert.IsType<CFxGeometryClipper>(clipper);
                OdGeMatrix3d shift = new OdGeMatrix3d();
                shift[0, 3] = 10;
                // The output transform moves x by 10. The view's boundary spans x −1 to 1, so the
                // segment −3..3 is cut to −1..1 and arrives at 9..11.
                clipper.SetTransform(new OdGeMatrix3d(), shift);
                clipper.SetClipBoundary(view);
                // Clearing first makes the clipped segment vector 0.
                RALVENORGlobals.FXAPI().fdt_grclear();
                OdGiConveyorGeometry clip = clipper.GetClipper(new OdGiConveyorGeometry(HostScreenGeometry(), false));
                Assert.Equal(RALVENORGlobals.RTNORM, HostDrawThrough(OdGiConveyorGeometry.getCPtr(clip).Handle, new double[] { -3, 0, 0 }, new double[] { 3, 0, 0 }));
                double[] from = new double[3], to = new double[3];
                HostGetVector(0, from, to);
                Assert.Equal(new double[] { 9, 0, 0 }, from);
                Assert.Equal(new double[] { 11, 0, 0 }, to);
                // The conveyor stays the clipper's: disposing its wrapper leaves it to the clipper.
                clip.Dispose();
                clip = clipper.GetClipper(new OdGiConveyorGeometry(HostScreenGeometry(), false));
                Assert.Equal(RALVENORGlobals.RTNORM, HostDrawThrough(OdGiConveyorGeometry.getCPtr(clip).Handle, new double[] { -3, 0, 0 }, new double[] { 3, 0, 0 }));
            }
        }

        [Fact]
        public void R32_CurveExtensionGeomUtils()
        {
            HostNewDrawing();
            OdDbCurve line = (OdDbCurve)Helpers.odrxCreateObjectInternal(HostCreateLine(new double[] { 0, 0, 0 }, new double[] { 2, 0, 0 }), false);
            OdDbCurve circle = (OdDbCurve)Helpers.odrxCreateObjectInternal(HostCreateCircle(new double[] { 10, 0, 0 }, 1), false);
            OdGePoint3dArray results = new OdGePoint3dArray();
            // Extending the line (0,0)-(2,0) meets the circle about (10,0) with radius 1 at x 9
            // and 11.
            Assert.True(CFxCurvePE._getExtensionPoints(line, circle, results));
            Assert.Equal(2, results.Count);
            Assert.Equal(9.0, results[0].x, 12);
            Assert.Equal(11.0, results[1].x, 12);
            Assert.False(CFxCurvePE._getExtensionPoints(line, circle, new OdGePoint3dArray(), true));

            // A polyline's area counts its arcs; a fillet's corner lies where both curves meet.
            IntPtr polyline = HostCreatePolyline(new double[] { 0, 0, 0, 4, 0, 0, 4, 4, 0, 0, 4, 0 }, new double[] { 0, 1, 0, 0 }, 4, 1);
            OdDbCurve square = (OdDbCurve)Helpers.odrxCreateObjectInternal(polyline, false);
            OdDbCurve upright = (OdDbCurve)Helpers.odrxCreateObjectInternal(HostCreateLine(new double[] { 5, 1, 0 }, new double[] { 5, 3, 0 }), false);
            // The smart pointer from createObject is dereferenced to the raw object pointer, and
            // the wrapper takes ownership of it.
            using (CFxCurvePE pe = new CFxCurvePE(Marshal.ReadIntPtr(SWIGTYPE_p_OdSmartPtrT_CFxCurvePE_t.getCPtr(CFxCurvePE.createObject()).Handle), true))
            {
                Assert.Equal(0, (int)pe.getArea(square, out double area));
                Assert.Equal(16 + 2 * Math.PI, area, 12);
                OdGePoint3dArray corner = new OdGePoint3dArray();
                // The line along y = 0 and the upright at x = 5 meet at x = 5, so that is where
                // the fillet's corner lies.
                Assert.Equal(0, (int)pe.getFilletPoints(line, upright, corner));
                Assert.Equal(5.0, corner[0].x, 12);
                Assert.Equal(0, (int)pe.getGeneralCurve(circle, out OdDbCurve general, true));
                // The general curve of a circle with radius 1 has area π.
                pe.getArea(general, out area);
                Assert.Equal(Math.PI, area, 12);
            }
            IntPtr arc = Marshal.AllocHGlobal(12 * sizeof(double));
            // (6,2) is the outermost point of the bulged edge, which has centre (4,2) and radius
            // 2, so the segment found is an arc. The value 2.0 read back from the arc buffer
            // equals that radius.
            Assert.True(CFxGeomUtils.GetSegmentAtPoint(square, new OdGePoint3d(6, 2, 0), new OdGeCircArc3d(arc, false), null, out bool isArc, out bool isLine));
            Assert.True(isArc);
            Assert.Equal(2.0, BitConverter.Int64BitsToDouble(Marshal.ReadInt64(arc, 9 * sizeof(double))), 12);
            IntPtr reference = HostCreateBlockReference(new double[] { 10, 20, 0 }, 2, 0);
            // The path runs from the block reference to the polyline. Its insert at (10,20) with
            // scale 2 yields a 2 on the diagonal and 20 as the y translation.
            OdGeMatrix3d toWorld = CFxGeomUtils.GetTransform(new OdDbObjectIdArray(IdPath(reference, polyline), false));
            Assert.Equal(2.0, toWorld[0, 0]);
            Assert.Equal(20.0, toWorld[1, 3]);

            OdGeMatrix3d pixelToModel = CFxGeomUtils.GetPixelToModelTransform(new OdGePoint3d(100, 200, 0), new OdGeVector3d(0.5, 0, 0), new OdGeVector3d(0, 0.5, 0), 40);
            // With a pixel size of 0.5 and height 40, pixel rows count down from the top. Pixel
            // (0,0) lands at y = 200 + 40·0.5 = 220, and pixel (80,40) lands at (100 + 40, 220 −
            // 20) = (140, 200).
            OdGePoint3dArray boundary = CFxGeomUtils.GetImageBoundary(pixelToModel, new[] { new OdGePoint2d(0, 0), new OdGePoint2d(80, 40) });
            Assert.Equal(2, boundary.Count);
            Assert.Equal(220.0, boundary[0].y, 12);
            Assert.Equal(140.0, boundary[1].x, 12);
            Assert.Equal(200.0, boundary[1].y, 12);
        }

        [Fact]
        public void R33_SnapPoints()
        {
            using (CFxOsnapPoint snap = new CFxOsnapPoint(HostCreateOsnapPoint(), true))
            using (CFxOsnapPoint copy = new CFxOsnapPoint(HostCreateOsnapPoint(), true))
            {
                snap.Set(CFxOsnapPoint.OsnapMode.kOsModeMid, new OdGePoint3d(1, 2, 0), new OdDbFullSubentPath(IdPath(new IntPtr(1), new IntPtr(2)), false), null);
                // The count is read at offset IntPtr.Size, matching IdPath. The default call
                // returns the two stored ids, while passing false returns a path with none.
                Assert.Equal(2, Marshal.ReadInt32(OdDbFullSubentPath.getCPtr(snap.GetSubentPath()).Handle, IntPtr.Size));
                Assert.Equal(0, Marshal.ReadInt32(OdDbFullSubentPath.getCPtr(snap.GetSubentPath(false)).Handle, IntPtr.Size));
                Assert.Equal(CFxOsnapPoint.OsnapMode.kOsModeMid, snap.GetMode());
                Assert.Equal("Mid", snap.GetModeName().c_str());
                // The copy keeps its values after the source is cleared, so it does not share the
                // source's state.
                copy.Set(snap);
                Assert.True(copy.IsEqualTo(snap, 1e-9));
                snap.Clear();
                Assert.False(copy.IsEqualTo(snap, 1e-9));
                Assert.Equal(2.0, copy.GetPoint().y);
            }
            using (CFxOtrackPoint track = new CFxOtrackPoint(HostCreateOtrackPoint(), true))
            {
                track.Set(CFxOtrackPoint.OtrackType.eOtrackLineIntersect, new OdGePoint3d(4, 5, 6));
                Assert.Equal(CFxOtrackPoint.OtrackType.eOtrackLineIntersect, track.GetOtrackType());
                Assert.Equal(6.0, track.GetPoint().z);
            }
            using (CFxOrthoPoint ortho = new CFxOrthoPoint(HostCreateOrthoPoint(new double[] { 1, 1, 0 }, new double[] { 6, 2, 0 }), true))
            {
                // From base (1,1) toward cursor (6,2), the point lies at (6,1): the cursor's x
                // with the base's y.
                Assert.Equal(1.0, ortho.GetPoint().y);
                Assert.Equal(6.0, ortho.GetPoint().x);
            }
            HostNewDrawing();
            OdDbEntity line = (OdDbEntity)Helpers.odrxCreateObjectInternal(HostCreateLine(new double[] { 0, 0, 0 }, new double[] { 4, 2, 0 }), false);
            OdGePoint3dArray snapPoints = new OdGePoint3dArray();
            // End snapping on the line (0,0)-(4,2) yields both ends, and the second is (4,2).
            OdResult rc = CFxGripPointsPE.getOsnapPoints(line, (OsnapMode)CFxOsnapPoint.OsnapMode.kOsModeEnd, IntPtr.Zero, new OdGePoint3d(0, 0, 0), new OdGePoint3d(0, 0, 0), new OdGeMatrix3d(), snapPoints, false);
            Assert.Equal(0, (int)rc);
            Assert.Equal(2, snapPoints.Count);
            Assert.Equal(4.0, snapPoints[1].x);

            // The host's SDK snaps a start point as an end point; sizes and colours are the host's.
            Assert.Equal(CFxOsnapPoint.OsnapMode.kOsModeEnd, CFxOsnapPoint.ConvertOsnapMode(CFxOsnapPoint.OsnapMode.kOsModeStart));
            // Mode value 15 has no matching mode, so it converts to undefined.
            Assert.Equal(CFxOsnapPoint.OsnapMode.kOsModeUndefined, CFxOsnapPoint.ConvertOsnapMode((OsnapMode)15));
            // The cross size set on the host is what the ortho-track class reports.
            Assert.Equal(RALVENORGlobals.RTNORM, HostSetDisplaySetting("OtrackIntersectionCrossSize", 9));
            Assert.Equal(9, CFxOtrackPoint.GetOtrackLinesCrossSize(true));
            using (CFxGripPointsPE grips = new CFxGripPointsPE(Marshal.ReadIntPtr(SWIGTYPE_p_OdSmartPtrT_CFxGripPointsPE_t.getCPtr(CFxGripPointsPE.createObject()).Handle), true))
                Assert.Equal(1, grips.getObjectCount());
        }

        [Fact]
        public void BadInputGetsHostErrorCodes()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            double[] p = new double[3];
            HostNewDrawing();
            api.fdt_removeall();
            // The second buffer names coordinate system 7, which is rejected.
            fdt_resbufA wcs = ResBuf(RALVENORGlobals.RTSHORT), bad = ResBuf(RALVENORGlobals.RTSHORT);
            bad.resval.rint = 7;
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_transA(p, wcs, bad, 0, p));
            // The two lines are parallel, so they never meet.
            Assert.Equal(RALVENORGlobals.RTNONE, api.fdt_inters(new double[] { 0, 0, 0 }, new double[] { 1, 0, 0 }, new double[] { 0, 1, 0 }, new double[] { 1, 1, 0 }, 0, p));
            // The infinite lines y = x and y = 3 − x cross at (1.5,1.5), which is past the end of
            // both segments. The on-segment flag 1 therefore gives RTNONE.
            Assert.Equal(RALVENORGlobals.RTNONE, api.fdt_inters(new double[] { 0, 0, 0 }, new double[] { 1, 1, 0 }, new double[] { 3, 0, 0 }, new double[] { 2, 1, 0 }, 1, p));
            SWIGTYPE_p_uintptr_t line = EntityName(HostCreateLine(new double[] { 0, 0, 0 }, new double[] { 1, 0, 0 }));
            // On a line of length 1, parameter 2 is out of range.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_curve_getpointatparam(line, 2, p));
            // The entity name holds a pointer value of 8, which is not an entity.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_curve_getstartpoint(EntityName(new IntPtr(8)), p));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_osnapA(p, "_xyz", p));
            // The new drawing holds only a line, which has no centre to snap to.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_osnapA(p, "_cen", p));
            // A lone point with no matrix is not a drawable vector list.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_grvecsA(ResBuf(RALVENORGlobals.RT3DPOINT), null));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_setactvport(9, 9));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_setdesktopcolor(4, 300));
            Assert.ThrowsAny<Exception>(() => api.fdt_getrgb(0));
            using (CFxViewDrawInfo info = new CFxViewDrawInfo())
                Assert.ThrowsAny<Exception>(() => info.InitializeOutputSize(0, 100));
            // A one-item path holding the value 8 makes GetTransform throw ApplicationException
            // instead of returning a matrix.
            Assert.Throws<ApplicationException>(() => CFxGeomUtils.GetTransform(new OdDbObjectIdArray(IdPath(new IntPtr(8)), false)));
        }
    }
}

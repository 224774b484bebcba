/*
 * Tests the host's entity, selection-set, symbol-table and dictionary calls through the RALRETOR
 * wrapper. Picks and typed lines are queued in advance through RALVENOR exports, so each call that
 * would wait for a user takes the next queued one. Helpers put entity and set names in zeroed
 * two-word blocks of unmanaged memory and compare names by their first word. Other helpers build
 * linked group-code lists and make entities from them. Each test creates its own entities, mostly
 * on a layer named after the test, and finds them again by filter, by pick or through fdt_entlast.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RALRETOR;
using Teigha.Core;
using Teigha.TD;
using Xunit;

namespace Tests
{
    /// <summary>
    /// All tests share one CFxAPI and the host's single drawing, so an entity made by one test
    /// stays in the drawing for the others; the layer filters and coordinates keep each test's
    /// entities separate.
    /// </summary>
    public class RalretorEntitiesAndSelectionTests
    {
        // The host's own hand: the user's next pick, and what it knows of its last selection.
        [DllImport("RALVENOR")]
        private static extern void HostQueuePick(double x, double y, double z);

        /// <summary>
        /// Returns the host's own record of its last selection, wrapped below with ownership false;
        /// the same wrapper shows later selections, so R11_SelectionFromTypedInput can read a new
        /// method from an old wrapper.
        /// </summary>
        [DllImport("RALVENOR")]
        private static extern IntPtr HostLastSelectionData();

        /// <summary>
        /// Queues one line of typed text; prompts take queued lines in order, and an empty string
        /// stands for a bare Enter.
        /// </summary>
        [DllImport("RALVENOR")]
        private static extern void HostQueueInput(string text);

        /// <summary>
        /// One API object is created when the class loads and is used by every helper and test.
        /// </summary>
        private static readonly CFxAPI api = RALVENORGlobals.FXAPI();

        // An entity or selection set name: two uintptr_t of the caller's memory.
        private static SWIGTYPE_p_uintptr_t Name()
        {
            // Both words start at zero, so a name the host never filled has Id zero. The wrapper
            // is made with ownership false, so it never frees this block.
            IntPtr name = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Marshal.WriteIntPtr(name, 0, IntPtr.Zero);
            Marshal.WriteIntPtr(name, IntPtr.Size, IntPtr.Zero);
            return new SWIGTYPE_p_uintptr_t(name, false);
        }

        /// <summary>
        /// Only the first word is read, so two names compare equal when they hold the same first
        /// word; the asserts use this to check that two names refer to the same set or entity.
        /// </summary>
        private static IntPtr Id(SWIGTYPE_p_uintptr_t name)
        {
            return Marshal.ReadIntPtr(SWIGTYPE_p_uintptr_t.getCPtr(name).Handle);
        }

        private static long Length(SWIGTYPE_p_uintptr_t sname)
        {
            IntPtr length = Marshal.AllocHGlobal(8);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_sslength(sname, new SWIGTYPE_p_long(length, false)));
            long n = Marshal.ReadInt64(length);
            Marshal.FreeHGlobal(length);
            return n;
        }

        // A list of group code / value pairs.
        private static fdt_resbufA List(params object[] groups)
        {
            fdt_resbufA head = null, tail = null;
            // Arguments alternate group code and value, so the list needs an even count: an odd
            // count makes groups[i + 1] throw. Each code must be a boxed int, or the cast on the
            // next line throws.
            for (int i = 0; i < groups.Length; i += 2)
            {
                fdt_resbufA rb = api.fdt_newrbA((int)groups[i]);
                // The value's runtime type selects the union member: string, double[], double or
                // short. Any other type leaves the new buffer's value as fdt_newrbA made it. This
                // includes an int or a null, so integer groups need a (short) cast, as in
                // R13_SymbolTablesAndDictionaries.
                if (groups[i + 1] is string s) rb.resval.rstring = s;
                else if (groups[i + 1] is double[] p) rb.resval.rpoint = p;
                else if (groups[i + 1] is double r) rb.resval.rreal = r;
                else if (groups[i + 1] is short n) rb.resval.rint = n;
                // Appending at the tail keeps the groups in argument order. For example, List(8,
                // "R10") gives one buffer with restype 8 and rstring "R10".
                if (head == null) head = rb; else tail.rbnext = rb;
                tail = rb;
            }
            return head;
        }

        /// <summary>
        /// Walks the chain and returns the first buffer with the code, or null if none has it. A
        /// code that appears twice, such as 1001 in the xdata test, only ever gives its first
        /// occurrence.
        /// </summary>
        private static fdt_resbufA Group(fdt_resbufA rb, int code)
        {
            for (; rb != null; rb = rb.rbnext)
                if (rb.restype == code) return rb;
            return null;
        }

        /// <summary>
        /// The list is released only after fdt_entmakeA returns, and it is not used after that. A
        /// failed make stops the test at the assert, and its list is then not released.
        /// </summary>
        private static void Make(params object[] groups)
        {
            fdt_resbufA rb = List(groups);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entmakeA(rb));
            api.fdt_relrbA(rb);
        }

        [Fact]
        public void R10_SelectionSets()
        {
            Make(0, "CIRCLE", 8, "R10", 10, new double[] { 100, 100, 0 }, 40, 5.0);
            Make(0, "LINE", 8, "R10", 10, new double[] { 100, 110, 0 }, 11, new double[] { 110, 110, 0 });
            SWIGTYPE_p_uintptr_t ss = Name(), e = Name(), result = Name();
            // Mode "X" with a layer filter selects every entity on layer R10. The call is compared
            // with 1, not RTNORM; R10_BadSelectionRefused expects 0 when the filter matches
            // nothing.
            Assert.Equal(1, api.fdt_ssgetA("X", IntPtr.Zero, null, List(8, "R10"), ss));
            Assert.Equal(2, Length(ss));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssname(ss, 0, e));
            Assert.Equal(1, api.fdt_ssmemb(ss, e));
            // Removing e from the set turns its membership test to 0 and drops the length from 2
            // to 1.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssdel(e, ss));
            Assert.Equal(0, api.fdt_ssmemb(ss, e));
            Assert.Equal(1, Length(ss));
            // Adding to an existing set gives back that same set in result, so both names share
            // their first word.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssadd(e, ss, result));
            Assert.Equal(Id(ss), Id(result));
            Assert.Equal(2, Length(ss));
            // After fdt_ssfree the name no longer refers to a set, so the length query on the next
            // line fails with RTERROR.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssfree(ss));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_sslength(ss, new SWIGTYPE_p_long(Marshal.AllocHGlobal(8), false)));
        }

        [Fact]
        public void R10_PreselectionAndTransform()
        {
            Make(0, "LINE", 8, "R10P", 10, new double[] { 600, 600, 0 }, 11, new double[] { 610, 600, 0 });
            SWIGTYPE_p_uintptr_t ss = Name(), e = Name();
            // point holds three doubles (24 bytes). grips and picks are single pointer slots that
            // receive result-buffer lists.
            IntPtr point = Marshal.AllocHGlobal(24), grips = Marshal.AllocHGlobal(8), picks = Marshal.AllocHGlobal(8);
            // (605, 600.5) lies half a unit above the middle of the line from (600, 600) to (610,
            // 600). Mode null with a point selects by picking at that point.
            Marshal.Copy(new double[] { 605, 600.5, 0 }, 0, point, 3);
            Assert.Equal(1, api.fdt_ssgetA(null, point, null, null, ss));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssname(ss, 0, e));
            Assert.Equal(1, api.fdt_selcheck(e));
            // The list fdt_ssnamexA returns describes how member 0 was selected: its second buffer
            // carries the selection method, and its 3D point group holds the pick point, whose y
            // of 600.5 is checked.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssnamexA(new SWIGTYPE_p_p_fdt_resbufA(picks, false), ss, 0));
            fdt_resbufA how = new fdt_resbufA(Marshal.ReadIntPtr(picks), false);
            Assert.Equal((short)CFxSelectionData.SelectionMethod.ePickPointSelection, how.rbnext.resval.rint);
            Assert.Equal(600.5, Group(how, RALVENORGlobals.RT3DPOINT).resval.rpoint[1]);
            // Makes ss the pickfirst set; fdt_ssgetfirstA then returns, in picks, a buffer whose
            // rlname is that same set.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_sssetfirst(ss, null));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssgetfirstA(new SWIGTYPE_p_p_fdt_resbufA(grips, false), new SWIGTYPE_p_p_fdt_resbufA(picks, false)));
            Assert.Equal(Id(ss), Id(new fdt_resbufA(Marshal.ReadIntPtr(picks), false).resval.rlname));
            IntPtr move = Marshal.AllocHGlobal(16 * sizeof(double));
            // The 4x4 matrix is given row by row: row 0 is 1 0 0 5, so x' = x + 5 and the end
            // point's x goes from 610 to 615.
            Marshal.Copy(new double[] { 1, 0, 0, 5, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 }, 0, move, 16);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_xformss(ss, new SWIGTYPE_p_a_4__double(move, false)));
            Assert.Equal(615.0, Group(api.fdt_entgetA(e), 11).resval.rpoint[0]);
            // fdt_ssdel_all takes e out of every set, so fdt_selcheck drops from 1 to 0.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssdel_all(e));
            Assert.Equal(0, api.fdt_selcheck(e));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_sssetfirst(null, null));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssgetfirstA(new SWIGTYPE_p_p_fdt_resbufA(grips, false), new SWIGTYPE_p_p_fdt_resbufA(picks, false)));
            Assert.Equal(IntPtr.Zero, Marshal.ReadIntPtr(picks));

            // The picked line removed for good takes its pick along; the point added after it is not picked.
            Assert.Equal(1, api.fdt_ssgetA(null, point, null, null, ss));
            Make(0, "POINT", 10, new double[] { 650, 650, 0 });
            SWIGTYPE_p_uintptr_t added = Name();
            api.fdt_entlast(added);
            // Passing ss as both set and result adds the new point to the same set.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssadd(added, ss, ss));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entdel(e));
            // fdt_remdelall purges the deleted line, so member 0 is now the point; it entered
            // through fdt_ssadd, and its method reads as eNonGraphical.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_remdelall());
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssnamexA(new SWIGTYPE_p_p_fdt_resbufA(picks, false), ss, 0));
            Assert.Equal((short)CFxSelectionData.SelectionMethod.eNonGraphical, new fdt_resbufA(Marshal.ReadIntPtr(picks), false).rbnext.resval.rint);
        }

        [Fact]
        public void R10_BadSelectionRefused()
        {
            Make(0, "POINT", 8, "R10B", 10, new double[] { 300, 300, 0 });
            SWIGTYPE_p_uintptr_t ss = Name(), e = Name();
            // "?" is not a selection mode the call accepts, so it returns RTREJ.
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_ssgetA("?", IntPtr.Zero, null, null, ss));
            Assert.Equal(0, api.fdt_ssgetA("X", IntPtr.Zero, null, List(8, "R10-NONE"), ss));
            Assert.Equal(1, api.fdt_ssgetA("X", IntPtr.Zero, null, List(8, "R10B"), ss));
            // A one-member set has only index 0, so index 1 fails with RTERROR.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_ssname(ss, 1, e));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssname(ss, 0, e));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssdel(e, ss));
            // e is no longer a member after the first delete, so deleting it again fails with
            // RTERROR.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_ssdel(e, ss));
        }

        [Fact]
        public void R11_SelectionSetObjects()
        {
            Make(0, "LINE", 8, "R11", 10, new double[] { 200, 200, 0 }, 11, new double[] { 210, 200, 0 });
            Make(0, "LINE", 8, "R11", 10, new double[] { 200, 210, 0 }, 11, new double[] { 210, 210, 0 });
            CFxUserIO io = api.GetUserIO();
            // A native selection-set object, filled by the user-IO call rather than named by
            // fdt_ssget.
            CFxSelectionSet set = RALVENORGlobals.CreateSelectionSet(null);
            fdt_resbufW filter = api.fdt_newrbW(8);
            // The filter names the layer in lower case and still matches both lines on "R11", so
            // layer filters ignore case.
            filter.resval.rstring = "r11";
            Assert.Equal(RALVENORGlobals.RTNORM, io.DoSSGet(CFxUserIO.SelectMode.eFilter, set, 0, null, null, filter));
            SWIGTYPE_p_uintptr_t sname = Name(), e = Name();
            Assert.Equal(RALVENORGlobals.RTNORM, CFxAPI.GetSSName(set, sname));
            Assert.Equal(2, Length(sname));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssname(sname, 1, e));
            Assert.Equal(200.0, Group(api.fdt_entgetA(e), 10).resval.rpoint[0]);
            Assert.Equal(CFxSelectionSet.getCPtr(set).Handle, CFxSelectionSet.getCPtr(CFxAPI.GetSSPtr(sname)).Handle);
            // A filter selection is recorded as eNonGraphical and counts the two lines.
            CFxSelectionData data = new CFxSelectionData(HostLastSelectionData(), false);
            Assert.Equal(CFxSelectionData.SelectionMethod.eNonGraphical, data.GetMethod());
            Assert.Equal(2u, data.GetNumEntities());
            Assert.Equal(2, io.GetPreviousSelectionSet().Count);
            // Once the previous selection is cleared, an ePrevious selection has nothing to take
            // and returns RTERROR.
            io.SetPreviousSelectionSet(new OdDbObjectIdArray());
            Assert.Equal(0, io.GetPreviousSelectionSet().Count);
            Assert.Equal(RALVENORGlobals.RTERROR, io.DoSSGet(CFxUserIO.SelectMode.ePrevious, RALVENORGlobals.CreateSelectionSet(null)));
        }

        [Fact]
        public void R11_SelectionFromTypedInput()
        {
            Make(0, "LINE", 8, "R11T", 10, new double[] { 800, 800, 0 }, 11, new double[] { 810, 800, 0 });
            Make(0, "CIRCLE", 8, "R11T", 10, new double[] { 830, 800, 0 }, 40, 5.0);
            CFxUserIO io = api.GetUserIO();
            CFxSelectionSet set = RALVENORGlobals.CreateSelectionSet(null);
            SWIGTYPE_p_uintptr_t sname = Name();
            // The typed corners span x 795..815 and y 790..810, which enclose the line from x 800
            // to 810 at y 800 but not the circle centred at x 830 (x 825..835).
            HostQueueInput("795,790");
            HostQueueInput("815,810");
            Assert.Equal(RALVENORGlobals.RTNORM, io.DoSSGet(CFxUserIO.SelectMode.eWindow, set, 0, new CFxString("Select objects: ")));
            CFxSelectionData data = new CFxSelectionData(HostLastSelectionData(), false);
            Assert.Equal(CFxSelectionData.SelectionMethod.eWindowOrWPolygon, data.GetMethod());
            Assert.Equal(2u, data.GetPointsCount());
            // A window selection leaves both corners and a nonzero window id in the host's
            // selection data.
            Assert.NotEqual(0, data.GetWindowId());
            Assert.Equal(CFxSelectionSet.getCPtr(set).Handle, CFxSelectionSet.getCPtr(io.GetFxCurrentSelectionSet()).Handle);
            // "F" picks the fence keyword. The fence runs from (830, 780) to (830, 820) and
            // crosses the circle. The first empty line ends the fence and the second ends the
            // selection.
            foreach (string line in new[] { "F", "830,780", "830,820", "", "" }) HostQueueInput(line);
            Assert.Equal(RALVENORGlobals.RTNORM, io.DoSSGet(CFxUserIO.SelectMode.eNormal, set, (int)CFxUserIO.Keywords.eKwFence, null, null));
            Assert.Equal(CFxSelectionData.SelectionMethod.eFence, data.GetMethod());
            Assert.Equal(RALVENORGlobals.RTNORM, CFxAPI.GetSSName(set, sname));
            // The set now holds the line and the circle, so the fence selection added to what the
            // window had put into set.
            Assert.Equal(2, Length(sname));
            OdGePoint3d at = new OdGePoint3d(0, 0, 0);
            HostQueueInput("700,700");
            // A typed point where nothing lies returns RTERROR, yet pointInput reports that a
            // point was given and the point is written into at.
            Assert.Equal(RALVENORGlobals.RTERROR, io.DoEntsel(null, set, null, at, out bool pointInput));
            Assert.True(pointInput);
            Assert.Equal(700.0, at.x);
            HostQueueInput("here");
            // Text that is not a point, given as a window corner, ends the selection with RTERROR.
            Assert.Equal(RALVENORGlobals.RTERROR, io.DoSSGet(CFxUserIO.SelectMode.eWindow, set, 0));
        }

        [Fact]
        public void R12_EntityData()
        {
            Make(0, "LINE", 8, "R12", 10, new double[] { 0, 0, 0 }, 11, new double[] { 10, 0, 0 });
            SWIGTYPE_p_uintptr_t e = Name(), next = Name(), byHandle = Name(), picked = Name();
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entlast(e));
            // fdt_entnext with null gives the first entity; the loop walks forward until it
            // reaches the last one made, and stepping past it returns 0.
            Assert.NotEqual(0, api.fdt_entnext(null, next));
            while (Id(next) != Id(e)) Assert.NotEqual(0, api.fdt_entnext(next, next));
            Assert.Equal(0, api.fdt_entnext(e, next));
            fdt_resbufA data = api.fdt_entgetA(e);
            Assert.Equal("LINE", Group(data, 0).resval.rstring);
            Assert.Equal(10.0, Group(data, 11).resval.rpoint[0]);
            Group(data, 8).resval.rstring = "R12-MOVED";
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entmodA(data));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_handentA(Group(data, 5).resval.rstring, byHandle));
            api.fdt_relrbA(data);
            // The entity is read again through its handle, with the wide-string call. The loop
            // assumes a layer group is present.
            fdt_resbufW moved = api.fdt_entgetW(byHandle);
            while (moved.restype != 8) moved = moved.rbnext;
            Assert.Equal("R12-MOVED", moved.resval.rstring);
            // (5, 0.25) is a quarter unit off the middle of the line from (0, 0) to (10, 0); the
            // pick returns that line and the picked point as given.
            HostQueuePick(5, 0.25, 0);
            double[] point = new double[3];
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entselA("Select object: ", picked, point));
            Assert.Equal(Id(e), Id(picked));
            Assert.Equal(0.25, point[1]);
            // fdt_entdel toggles: the first call erases the entity, so fdt_entgetA with false
            // gives null, and the second call brings it back.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entdel(e));
            Assert.Null(api.fdt_entgetA(e, false));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entdel(e));
            Assert.NotNull(api.fdt_entgetA(e, false));
        }

        [Fact]
        public void R12_BadEntityDataRefused()
        {
            Make(0, "CIRCLE", 8, "R12B", 10, new double[] { -50, -50, 0 }, 40, 2.0);
            SWIGTYPE_p_uintptr_t e = Name();
            // A list with only a layer and no entity type (group 0) is rejected with RTREJ.
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_entmakeA(List(8, "R12B")));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entlast(e));
            fdt_resbufA data = api.fdt_entgetA(e);
            Group(data, 0).resval.rstring = "LINE";
            // Changing an existing entity's type through fdt_entmodA is rejected with RTREJ.
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_entmodA(data));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_handentA("FFFFFF", e));
            // With no pick queued, fdt_entselA returns RTCAN; a queued pick where nothing lies
            // returns RTERROR instead.
            Assert.Equal(RALVENORGlobals.RTCAN, api.fdt_entselA("Select object: ", e, new double[3]));
            HostQueuePick(-500, -500, 0);
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_entselA("Select object: ", e, new double[3]));
        }

        [Fact]
        public void R12_ExtendedDataAndCurvePicks()
        {
            // The -3 group takes null, which List leaves unset; it marks the start of xdata. The
            // data of two applications follows, each headed by its own 1001 group.
            Make(0, "CIRCLE", 8, "R12X", 10, new double[] { 400, 400, 0 }, 40, 10.0, -3, null, 1001, "R12APP", 1000, "tag", 1001, "R12OTHER", 1040, 1.5);
            SWIGTYPE_p_uintptr_t e = Name(), picked = Name();
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entlast(e));
            // A plain fdt_entgetA omits the xdata, while fdt_entgetxA with an application list
            // returns it.
            Assert.Null(Group(api.fdt_entgetA(e), -3));
            // The application name is given in lower case and still matches R12APP. Only that
            // application's groups come back, so the other application's 1040 value is absent.
            fdt_resbufA x = api.fdt_entgetxA(e, List(1001, "r12app"));
            Assert.Equal("tag", Group(x, 1000).resval.rstring);
            Assert.Null(Group(x, 1040));
            IntPtr size = Marshal.AllocHGlobal(4);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_xdsizeA(Group(x, -3), new SWIGTYPE_p_int(size, false)));
            // The expected size covers only the groups fdt_entgetxA returned for R12APP.
            Assert.Equal(2 + 7 + 2 + 4, Marshal.ReadInt32(size));
            HostQueuePick(400, 400, 0);
            // The circle has radius 10. A pick at its centre lies off the curve and fails; a pick
            // at (400, 410.5) is half a unit outside the curve and selects the circle.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_entselA("Select object: ", picked, new double[3]));
            HostQueuePick(400, 410.5, 0);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entselA("Select object: ", picked, new double[3]));
            Assert.Equal(Id(e), Id(picked));
        }

        [Fact]
        public void R13_SymbolTablesAndDictionaries()
        {
            // Groups 70 and 62 must be boxed shorts so that List stores them in rint.
            fdt_resbufA layer = List(0, "LAYER", 2, "R13-Walls", 70, (short)0, 62, (short)3);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_tblmakeA(layer));
            // The search is given the name in lower case and finds the layer, whose stored name
            // keeps its original case. The third rbnext is the fourth group, 62, which holds 3.
            fdt_resbufW found = api.fdt_tblsearchW("LAYER", "r13-walls", 0);
            Assert.Equal("R13-Walls", found.rbnext.resval.rstring);
            Assert.Equal(3, found.rbnext.rbnext.rbnext.resval.rint);
            Assert.Null(api.fdt_tblsearchA("LAYER", "R13-Missing", 0));
            List<string> names = new List<string>();
            // fdt_tblnextA with 1 starts again at the table's first record, and with 0 it goes on
            // to the next one, until it returns null.
            for (fdt_resbufA rb = api.fdt_tblnextA("LAYER", 1); rb != null; rb = api.fdt_tblnextA("LAYER", 0)) names.Add(Group(rb, 2).resval.rstring);
            Assert.Contains("R13-Walls", names);
            SWIGTYPE_p_uintptr_t dict = Name(), xrecord = Name();
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_namedobjdict(dict));
            // fdt_entmakexA creates the xrecord without an owner and returns its name;
            // fdt_dictionary_addA then files it under a key.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entmakexA(List(0, "XRECORD", 1, "R13 note"), xrecord));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_dictionary_addA(dict, "R13_DATA", xrecord));
            // The dictionary search also ignores case.
            Assert.Equal("R13 note", Group(api.fdt_dictionary_searchA(dict, "r13_data", 0), 1).resval.rstring);
            Assert.Null(api.fdt_dictionary_searchA(dict, "R13_NONE", 0));
        }

        [Fact]
        public void R13_TableEditsAndDictionaryWalk()
        {
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_tblmakeA(List(0, "LAYER", 2, "R13-Current")));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_tblmakeA(List(0, "LAYER", 2, "R13-Spare")));
            // With R13-Current set as the current layer, the point made next without a group 8
            // lands on it.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_tblsetA("LAYER", "R13-Current"));
            Make(0, "POINT", 10, new double[] { 900, 900, 0 });
            SWIGTYPE_p_uintptr_t e = Name(), dict = Name(), xrecord = Name();
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entlast(e));
            Assert.Equal("R13-Current", Group(api.fdt_entgetA(e), 8).resval.rstring);
            // fdt_tblcheckrefA returns 1 for a layer an entity uses and 0 for an unused one.
            Assert.Equal(1, api.fdt_tblcheckrefA("LAYER", "R13-Current"));
            Assert.Equal(0, api.fdt_tblcheckrefA("LAYER", "R13-Spare"));
            // Renaming the layer also changes the layer name stored on the point.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_tblrenA("LAYER", "R13-Current", "R13-Renamed"));
            Assert.Equal("R13-Renamed", Group(api.fdt_entgetA(e), 8).resval.rstring);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_tbldelA("LAYER", "R13-Spare"));
            Assert.Null(api.fdt_tblsearchA("LAYER", "R13-Spare", 0));
            // R13-Renamed is still the current layer and still used by the point, and deleting it
            // is refused.
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_tbldelA("LAYER", "R13-Renamed"));
            // Makes sure layer "0" exists and makes it current again; the result is ignored
            // because the layer may already be there.
            api.fdt_tblmakeA(List(0, "LAYER", 2, "0"));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_tblsetA("LAYER", "0"));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_namedobjdict(dict));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entmakexA(List(0, "XRECORD", 1, "R13 walk"), xrecord));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_dictionary_addA(dict, "R13_WALK", xrecord));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_dictionary_renameA(dict, "R13_WALK", "R13_WALKED"));
            List<string> notes = new List<string>();
            // Entries without a group 1 are skipped by the null check.
            for (fdt_resbufA rb = api.fdt_dictionary_nextA(dict, 1); rb != null; rb = api.fdt_dictionary_nextA(dict, 0))
                if (Group(rb, 1) != null) notes.Add(Group(rb, 1).resval.rstring);
            Assert.Contains("R13 walk", notes);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_dictionary_deleteA(dict, "R13_WALKED", null));
            Assert.Null(api.fdt_dictionary_searchA(dict, "R13_WALKED", 0));
        }

        [Fact]
        public void R13_BadRecordsRefused()
        {
            SWIGTYPE_p_uintptr_t dict = Name(), xrecord = Name();
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_tblmakeA(List(0, "LTYPE", 2, "R13-Dashed")));
            // A name that differs only in case counts as a duplicate and is refused.
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_tblmakeA(List(0, "LTYPE", 2, "R13-DASHED")));
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_tblmakeA(List(0, "SHAPES", 2, "R13-Other")));
            // A record without a name (group 2) is refused.
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_tblmakeA(List(0, "LTYPE")));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_namedobjdict(dict));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entmakexA(List(0, "XRECORD"), xrecord));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_dictionary_addA(dict, "R13_ONCE", xrecord));
            // Adding a second entry under the same key is refused with RTREJ.
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_dictionary_addA(dict, "R13_ONCE", xrecord));
            // An xrecord is not a dictionary, so adding an entry to it fails with RTERROR.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_dictionary_addA(xrecord, "R13_INTO", xrecord));
        }
    }
}

using System;
using System.Runtime.InteropServices;
using RALRETOR;
using Teigha.Core;
using Xunit;

namespace Tests
{
    public class RalretorG3Tests
    {
        // The host's side of the stand-in: what the user types, what the host shows.
        [DllImport("RALVENOR")] static extern void HostQueueInput(string text);
        [DllImport("RALVENOR")] static extern string HostTakeCommandLine();
        [DllImport("RALVENOR")] static extern string HostLastAlert();
        [DllImport("RALVENOR")] static extern string HostProgressBar(out int state);
        [DllImport("RALVENOR")] static extern IntPtr HostNewKeywordArray(IntPtr[] pairs, int count);
        [DllImport("RALVENOR")] static extern IntPtr HostNewStringArray(string[] strings, int count);
        [DllImport("RALVENOR")] static extern void HostQueueCursor(double x, double y, double z);
        [DllImport("RALVENOR")] static extern IntPtr HostNewInputTracker();
        [DllImport("RALVENOR")] static extern string HostTrackerSeen(IntPtr tracker);
        [DllImport("RALVENOR")] static extern IntPtr HostNewRangeDouble(double min, double max);

        static double ReadDouble(IntPtr p, int index = 0)
        {
            return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(p, index * 8));
        }

        [Fact]
        public void R6_StringNumberConversion()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            IntPtr mem = Marshal.AllocHGlobal(8);
            try
            {
                SWIGTYPE_p_double value = new SWIGTYPE_p_double(mem, false);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_distofA("12.5", 2, value));
                Assert.Equal(12.5, ReadDouble(mem));
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_distofW("1'-6 1/2\"", 4, value));
                Assert.Equal(18.5, ReadDouble(mem));
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_angtofA("45d30'", 1, value));
                Assert.Equal(45.5 * Math.PI / 180, ReadDouble(mem), 12);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_cvunitW(2, "feet", "inches", value));
                Assert.Equal(24, ReadDouble(mem), 12);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_wcmatchA("PART12", "DOOR*,PART##"));
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_wcmatchW("PART1A", "PART##"));
                // The text goes into the buffer behind the string argument.
                string text = new string('\0', 32);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_rtosW(18.5, 4, 2, text, 32));
                Assert.Equal("1'-6 1/2\"", text.TrimEnd('\0'));
            }
            finally
            {
                Marshal.FreeHGlobal(mem);
            }
        }

        [Fact]
        public void R6_BadTextAndUnitsRefused()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            IntPtr mem = Marshal.AllocHGlobal(8);
            try
            {
                SWIGTYPE_p_double value = new SWIGTYPE_p_double(mem, false);
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_distofA("12.5x", 2, value));
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_distofA("1'-6\"", 2, value));
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_cvunitA(1, "meter", "second", value));
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_wcmatchA("ABC", "~A#C"));
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_rtosW(1, 9, 2, new string('\0', 16), 16));
            }
            finally
            {
                Marshal.FreeHGlobal(mem);
            }
        }

        [Fact]
        public void R7_TextOutputProgress()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            HostTakeCommandLine();
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_promptA("Loading: "));
            Assert.Equal(10, api.fdt_printfW("100%% done\n"));
            Assert.Equal("Loading: 100% done\n", HostTakeCommandLine());
            api.fdt_alertW("Drawing saved");
            Assert.Equal("Drawing saved", HostLastAlert());
            api.fdt_activate_progress_barA("Regenerating");
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_set_progress_state(40));
            Assert.Equal("Regenerating", HostProgressBar(out int state));
            Assert.Equal(40, state);
            api.fdt_hide_progress_bar();
            Assert.Null(HostProgressBar(out state));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_set_progress_state(50));
        }

        [Fact]
        public void R8_UserInputCApi()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            IntPtr mem = Marshal.AllocHGlobal(3 * 8);
            try
            {
                HostQueueInput("42");
                HostQueueInput("2.5");
                HostQueueInput("@1,2");
                HostQueueInput("Maybe");
                HostQueueInput("n");
                HostQueueInput("front door");
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getintA("Count: ", new SWIGTYPE_p_int(mem, false)));
                Assert.Equal(42, Marshal.ReadInt32(mem));
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getrealW("Scale: ", new SWIGTYPE_p_double(mem, false)));
                Assert.Equal(2.5, ReadDouble(mem));
                double[] point = new double[3];
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getpointA(new double[] { 10, 20, 0 }, "Next point: ", point));
                Assert.Equal(new double[] { 11, 22, 0 }, point);
                api.fdt_initgetA(0, "Yes No");
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getkwordA("Continue? ", new string('\0', 16), 16));
                api.fdt_initgetW(0, "Yes No");
                string keyword = new string('\0', 16);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getkwordW("Continue? ", keyword, 16));
                Assert.Equal("No", keyword.TrimEnd('\0'));
                string name = new string('\0', 16);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getstringW(0, "Name: ", name, 16));
                Assert.Equal("front", name.TrimEnd('\0'));
            }
            finally
            {
                Marshal.FreeHGlobal(mem);
            }
        }

        [Fact]
        public void R8_InputRules()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            IntPtr mem = Marshal.AllocHGlobal(8);
            try
            {
                SWIGTYPE_p_int value = new SWIGTYPE_p_int(mem, false);
                HostQueueInput("abc");
                HostQueueInput("");
                HostQueueInput("-3");
                HostQueueInput("X");
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getintA("N: ", value));
                api.fdt_initgetA(RALVENORGlobals.RSG_NONULL, null);
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getintA("N: ", value));
                api.fdt_initgetA(RALVENORGlobals.RSG_NONEG, null);
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getintA("N: ", value));
                api.fdt_initgetA(0, "eXit");
                Assert.Equal(RALVENORGlobals.RTKWORD, api.fdt_getintA("N: ", value));
                Assert.Equal(RALVENORGlobals.RTCAN, api.fdt_getintA("N: ", value));
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_initgetA(0, "Ja Nein _ Yes"));
            }
            finally
            {
                Marshal.FreeHGlobal(mem);
            }
        }

        [Fact]
        public void R9_UserInputObjectApi()
        {
            CFxUserIO io = RALVENORGlobals.FXAPI().GetUserIO();
            HostTakeCommandLine();
            io.Write(new CFxString("Hello\n"));
            HostQueueInput("7");
            HostQueueInput("");
            HostQueueInput("Ja");
            HostQueueInput("two words");
            HostQueueInput("3,4");
            Assert.True(io.IsPending());
            CFxRangeInt range = new CFxRangeInt();
            range.m_Min = 1;
            range.m_Max = 10;
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetInt(new CFxString("N: "), 1, out int n, range));
            Assert.Equal(7, n);
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetDouble(new CFxString("Scale: "), 2.5, out double d));
            Assert.Equal(2.5, d);
            KeywordPair yes = new KeywordPair(new CFxString("Yes"), new CFxString("Ja"));
            KeywordPair no = new KeywordPair(new CFxString("No"), new CFxString("Nein"));
            IntPtr[] pairs = { KeywordPair.getCPtr(yes).Handle, KeywordPair.getCPtr(no).Handle };
            io.Initget(0, new CFxKeywordArray(HostNewKeywordArray(pairs, 2), true));
            CFxString result = new CFxString("");
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetKeyword(new CFxString("Weiter? "), null, result));
            Assert.Equal("Yes", result.c_str());
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetString(true, new CFxString("Name: "), null, result));
            Assert.Equal("two words", result.c_str());
            OdGePoint3d point = new OdGePoint3d(0, 0, 0);
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetPoint(new CFxString("Point: "), null, null, point));
            Assert.Equal(new double[] { 3, 4, 0 }, new double[] { point.x, point.y, point.z });
            Assert.False(io.IsPending());
            Assert.StartsWith("Hello\nN: 7\n", HostTakeCommandLine());
        }

        [Fact]
        public void R9_InputRefused()
        {
            CFxUserIO io = RALVENORGlobals.FXAPI().GetUserIO();
            HostQueueInput("11");
            HostQueueInput("Maybe");
            CFxRangeInt range = new CFxRangeInt();
            range.m_Min = 1;
            range.m_Max = 10;
            Assert.Equal(RALVENORGlobals.RTERROR, io.GetInt(new CFxString("N: "), 5, out int n, range));
            Assert.Equal(5, n);
            KeywordPair yes = new KeywordPair(new CFxString("Yes"), new CFxString("Ja"));
            io.Initget(0, new CFxKeywordArray(HostNewKeywordArray(new[] { KeywordPair.getCPtr(yes).Handle }, 1), true));
            Assert.Equal(RALVENORGlobals.RTERROR, io.GetKeyword(new CFxString("Weiter? "), null, new CFxString("")));
        }

        [Fact]
        public void R9_DistanceAngleCornerPrompts()
        {
            CFxUserIO io = RALVENORGlobals.FXAPI().GetUserIO();
            HostTakeCommandLine();
            OdGePoint3d basePoint = new OdGePoint3d(1, 1, 0);
            HostQueueInput("4,5");
            HostQueueInput("0,0");
            HostQueueInput("@0,2");
            HostQueueInput("90");
            HostQueueInput("");
            HostQueueInput("12");
            // A point gives its distance from the base point; without one, two points are read.
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetDist(new CFxString("Length: "), 0, basePoint, out double d));
            Assert.Equal(5, d);
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetDist(new CFxString("Length: "), 0, null, out d));
            Assert.Equal(2, d);
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetAngle(new CFxString("Angle: "), 0, null, out double a));
            Assert.Equal(Math.PI / 2, a, 12);
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetOrient(new CFxString("Rotation: "), 0.5, basePoint, out a));
            Assert.Equal(0.5, a);
            // A range of reals refuses, with the caller's message; the tracker follows the cursor.
            using CFxRangeDouble range = new CFxRangeDouble(HostNewRangeDouble(0, 10), true);
            Assert.Equal(RALVENORGlobals.RTERROR, io.GetDouble(new CFxString("Scale: "), 1, out d, range, null, new CFxString("Too big.")));
            Assert.Equal(1, d);
            using CFxEdInputTracker tracker = new CFxEdInputTracker(HostNewInputTracker(), true);
            HostQueueCursor(2, 2, 0);
            HostQueueCursor(3, 4, 0);
            HostQueueInput("@2,3");
            OdGePoint3d corner = new OdGePoint3d(0, 0, 0);
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetCorner(new CFxString("Other corner: "), null, basePoint, corner, tracker));
            Assert.Equal(new double[] { 3, 4, 0 }, new double[] { corner.x, corner.y, corner.z });
            Assert.Equal("2,2,0\n3,4,0\n", HostTrackerSeen(CFxEdInputTracker.getCPtr(tracker).Handle));
            Assert.Contains("Scale: 12\nToo big.\n", HostTakeCommandLine());
            // A corner needs a base point.
            Assert.Equal(RALVENORGlobals.RTERROR, io.GetCorner(new CFxString("Other corner: "), null, null, corner));
        }

        [Fact]
        public void R9_KeywordPromptsAndUserInput()
        {
            CFxUserIO io = RALVENORGlobals.FXAPI().GetUserIO();
            using CFxStringArray global = new CFxStringArray(HostNewStringArray(new[] { "Yes", "No" }, 2), true);
            using CFxStringArray local = new CFxStringArray(HostNewStringArray(new[] { "Ja", "Nein" }, 2), true);
            io.Initget(RALVENORGlobals.RSG_NONULL, global, local);
            Assert.Equal(RALVENORGlobals.RSG_NONULL, io.InitgetFlags());
            IntPtr locals = CFxStringArray.getCPtr(io.GetActiveLocalKeywords()).Handle;
            Assert.Equal(2, Marshal.ReadInt32(locals));
            Assert.Equal("Ja", Marshal.PtrToStringUTF8(Marshal.ReadIntPtr(Marshal.ReadIntPtr(locals, 8))));
            Assert.Equal("Weiter? [Ja/Nein] <Yes>: ", io.GetPromptKeyword(new CFxString("Yes"), new CFxString("Weiter?")).c_str());
            HostQueueInput("n");
            CFxString result = new CFxString("");
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetKeyword(new CFxString("Weiter? "), null, result));
            Assert.Equal("No", io.GetUserInput().c_str());
            Assert.Equal("Weiter? ", io.GetActivePrompt().c_str());
            Assert.Equal("Count (1-9) <3>: ", io.GetPromptInt(new CFxString("Count: "), 3, new CFxString("1-9")).c_str());
            // With RSG_OTHER, text that is no number is the user's own input.
            io.Initget(RALVENORGlobals.RSG_OTHER);
            HostQueueInput("all");
            Assert.Equal(RALVENORGlobals.RTKWORD, io.GetInt(new CFxString("Count: "), 3, out int n, null, null));
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetUserInput(result));
            Assert.Equal("all", result.c_str());
        }

        [Fact]
        public void R28_UnitsFormatter()
        {
            CFxUnitsFormatter f = new CFxUnitsFormatter();
            CFxString text = new CFxString("");
            Assert.Equal(RALVENORGlobals.RTNORM, f.RealToString(text, 18.5, 4, 4));
            Assert.Equal("1'-6 1/2\"", text.c_str());
            Assert.Equal(RALVENORGlobals.RTNORM, f.StringToReal(out double real, text));
            Assert.Equal(18.5, real);
            f.IntToString(text, -42);
            Assert.Equal(RALVENORGlobals.RTNORM, f.StringToInt(out int i, text));
            Assert.Equal(-42, i);
            f.AngleToString(text, Math.PI / 4, 1, 4);
            Assert.Equal("45d0'0\"", text.c_str());
            Assert.Equal(RALVENORGlobals.RTNORM, f.StringToAngle(out double angle, text));
            Assert.Equal(Math.PI / 4, angle, 12);
            CFxUnitsFormatter current = RALVENORGlobals.FXAPI().GetUserIO().GetUnitsFormatter();
            current.PointToString(text, new OdGePoint3d(1, 2.5, 0));
            Assert.Equal("1.0000,2.5000,0.0000", text.c_str());
            OdGePoint3d point = new OdGePoint3d(0, 0, 0);
            Assert.Equal(RALVENORGlobals.RTNORM, current.StringToPoint(point, text));
            Assert.Equal(new double[] { 1, 2.5, 0 }, new double[] { point.x, point.y, point.z });
            Assert.Equal(RALVENORGlobals.RTERROR, f.StringToReal(out real, new CFxString("12.5.3")));
            Assert.Equal(RALVENORGlobals.RTERROR, f.StringToInt(out i, new CFxString("4 2")));
            Assert.Equal(RALVENORGlobals.RTERROR, current.StringToPoint(point, new CFxString("1,2,3,4")));
        }

        [Fact]
        public void R28_AngleSettingsPointsColorsNames()
        {
            CFxUnitsFormatter f = new CFxUnitsFormatter();
            CFxString text = new CFxString("");
            // Surveyor's units, clockwise from ANGBASE 45 degrees, as typed (UNITMODE 1).
            Assert.Equal(RALVENORGlobals.RTNORM, f.AngleToString(text, Math.PI / 2, 1, 0, 0, 4, 1, Math.PI / 4));
            Assert.Equal("S45dE", text.c_str());
            Assert.Equal(RALVENORGlobals.RTNORM, f.StringToAngle(out double a, text, 4, false, 1, Math.PI / 4));
            Assert.Equal(Math.PI / 2, a, 12);
            Assert.Equal(RALVENORGlobals.RTNORM, f.StringToOrient(out a, new CFxString("-90")));
            Assert.Equal(1.5 * Math.PI, a, 12);
            IntPtr mem = Marshal.AllocHGlobal(16);
            try
            {
                // @ reads from the last point, and the flags say so.
                OdGePoint3d point = new OdGePoint3d(0, 0, 0);
                var flags = new SWIGTYPE_p_CFxUnitsFormatter___Flags(mem, false);
                Assert.Equal(RALVENORGlobals.RTNORM, f.StringToPoint(point, new CFxString("@2<90"), flags, new OdGePoint3d(1, 1, 0)));
                Assert.Equal(new double[] { 1, 3, 0 }, new double[] { Math.Round(point.x, 12), point.y, point.z });
                Assert.Equal((int)CFxUnitsFormatter.Flags.eRelativeUnit, Marshal.ReadInt32(mem));
                Assert.Equal(RALVENORGlobals.RTERROR, f.StringToPoint(point, new CFxString("@2<90"), flags));
                // A true colour: method 0xC2, then red, green, blue.
                var color = new Teigha.TD.OdCmColor(mem, false);
                Assert.Equal(RALVENORGlobals.RTNORM, f.StringToColor(color, new CFxString("10,20,30")));
                Assert.Equal(0xC20A141Eu, (uint)Marshal.ReadInt32(mem));
                Assert.Equal(RALVENORGlobals.RTERROR, f.StringToColor(color, new CFxString("purple")));
                // An entity name to text and back.
                Marshal.WriteInt64(mem, 0, 0x5a17);
                Assert.Equal(RALVENORGlobals.RTNORM, CFxUnitsFormatter.NameToString(text, new SWIGTYPE_p_uintptr_t(mem, false)));
                Marshal.WriteInt64(mem, 0, 0);
                Assert.Equal(RALVENORGlobals.RTNORM, CFxUnitsFormatter.StringToName(new SWIGTYPE_p_a_2__uintptr_t(mem, false), text));
                Assert.Equal(0x5a17, Marshal.ReadInt64(mem));
            }
            finally
            {
                Marshal.FreeHGlobal(mem);
            }
        }
    }
}

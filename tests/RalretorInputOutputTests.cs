/*
 * Tests that drive the CFxAPI C-style input/output functions and the CFxUserIO and
 * CFxUnitsFormatter object API against the native RALVENOR host. The host's exported Host*
 * functions queue typed lines, keys and mouse events, and report what was shown: command-line
 * text, alerts, progress bar, screen mode, box text and drag state. Each test queues its input
 * first, then makes API calls that consume that queue in order, one entry per prompt. It then
 * checks the status codes (RTNORM, RTERROR, RTKWORD, RTCAN) and results read back from unmanaged
 * memory. The command-line buffer, input queue and system variables live in the native host, so
 * tests drain the command line before asserting on it and put LUPREC back after changing it.
 * Unmanaged buffers are allocated with Marshal, wrapped in SWIG pointer types that do not own them
 * (ownership false), and freed in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using RALRETOR;
using Teigha.Core;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each fact uses one shared FXAPI instance and the same native host state. Assertions on
    /// printed text therefore first call HostTakeCommandLine to drop output left by earlier calls.
    /// </summary>
    public class RalretorInputOutputTests
    {
        // The host's side of the stand-in: what the user types, what the host shows.
        [DllImport("RALVENOR")] static extern void HostQueueInput(string text);
        /// <summary>
        /// Returns the text written to the command line since the last call and empties the buffer.
        /// The later asserts rely on this: after a take, only new output is compared, and after
        /// fdt_cleartextscr it yields an empty string.
        /// </summary>
        [DllImport("RALVENOR")] static extern string HostTakeCommandLine();
        [DllImport("RALVENOR")] static extern string HostLastAlert();
        /// <summary>
        /// Returns the active bar's label, or null once the bar is hidden, and passes its current
        /// state through the out parameter.
        /// </summary>
        [DllImport("RALVENOR")] static extern string HostProgressBar(out int state);
        /// <summary>
        /// Builds a native keyword array from the handles of KeywordPair objects. The pairs must
        /// stay alive while the array is in use.
        /// </summary>
        [DllImport("RALVENOR")] static extern IntPtr HostNewKeywordArray(IntPtr[] pairs, int count);
        [DllImport("RALVENOR")] static extern int HostAddTranslation(string context, string text, string translation);
        /// <summary>
        /// Packs raw 64-bit slots into a native argument list. A string travels as its pointer
        /// value and a double as its bit pattern, in the order the format string consumes them.
        /// </summary>
        [DllImport("RALVENOR")] static extern IntPtr HostNewVaList(long[] values, int count);
        /// <summary>
        /// Returns 1 while the text screen is shown and 0 in graphics mode. The out flag reports
        /// whether the text screen was cleared.
        /// </summary>
        [DllImport("RALVENOR")] static extern int HostTextScreen(out int cleared);
        /// <summary>
        /// Returns the text the host recorded for a box index, with -1 used for the status line,
        /// and the highlight value stored with it.
        /// </summary>
        [DllImport("RALVENOR")] static extern string HostGrText(int box, out int highlight);
        [DllImport("RALVENOR")] static extern void HostQueueKey(int key);
        /// <summary>
        /// Button 0 queues a cursor move at the given point. A button flag such as MCB_LBUTTON
        /// queues a click there.
        /// </summary>
        [DllImport("RALVENOR")] static extern int HostQueueMouse(int button, double x, double y, double z);
        /// <summary>
        /// Returns the mode set by fdt_init_dragmode and writes its reference point into the
        /// three-element array.
        /// </summary>
        [DllImport("RALVENOR")] static extern int HostDragMode(double[] point);
        [DllImport("RALVENOR")] static extern IntPtr HostCreateCursorDef(int type, int size);
        [DllImport("RALVENOR")] static extern IntPtr HostCreateTabletRec(int mode);
        [DllImport("RALVENOR")] static extern IntPtr HostNewStringArray(string[] strings, int count);
        [DllImport("RALVENOR")] static extern IntPtr HostNewInputTracker();
        [DllImport("RALVENOR")] static extern string HostTrackerSeen(IntPtr tracker);
        [DllImport("RALVENOR")] static extern IntPtr HostNewRangeDouble(double min, double max);

        /// <summary>
        /// Managed shape of the native drag scan callback: a pointer to the current point, a
        /// pointer to a matrix, and a status return. The instance must outlive the native call,
        /// which is why GC.KeepAlive follows fdt_draggenA.
        /// </summary>
        delegate int DragScan(IntPtr point, IntPtr matrix);

        /// <summary>
        /// Reads the double at index × 8 bytes by fetching the 64-bit integer there and
        /// reinterpreting its bits. Index 1, for example, reads bytes 8 to 15.
        /// </summary>
        static double ReadDouble(IntPtr p, int index = 0)
        {
            return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(p, index * 8));
        }

        [Fact]
        public void R6_StringNumberConversion()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            // One 8-byte cell receives every numeric result in turn. The SWIG wrapper does not own
            // it (false), so it is freed in finally.
            IntPtr mem = Marshal.AllocHGlobal(8);
            try
            {
                SWIGTYPE_p_double value = new SWIGTYPE_p_double(mem, false);
                // Mode 2 is plain decimal, so "12.5" parses directly to 12.5.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_distofA("12.5", 2, value));
                Assert.Equal(12.5, ReadDouble(mem));
                // Mode 4 takes feet and inches and yields inches: 1 foot = 12, plus 6, plus 1/2,
                // gives 18.5.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_distofW("1'-6 1/2\"", 4, value));
                Assert.Equal(18.5, ReadDouble(mem));
                // 45 degrees plus 30 minutes is 45.5 degrees, returned in radians. It is compared
                // to 12 decimal places because the conversion is floating point.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_angtofA("45d30'", 1, value));
                Assert.Equal(45.5 * Math.PI / 180, ReadDouble(mem), 12);
                // 2 feet converted to inches is 2 × 12 = 24.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_cvunitW(2, "feet", "inches", value));
                Assert.Equal(24, ReadDouble(mem), 12);
                // A comma separates alternative patterns and # matches one digit, so "PART12"
                // matches the second alternative. "PART1A" fails because A is not a digit.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_wcmatchA("PART12", "DOOR*,PART##"));
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_wcmatchW("PART1A", "PART##"));
                // The text goes into the buffer behind the string argument.
                string text = new string('\0', 32);
                // 18.5 inches in mode 4 prints back as the same feet-and-inches text that
                // fdt_distofW parsed above. The unused tail of the 32-character buffer stays as
                // nulls, which TrimEnd removes.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_rtosW(18.5, 4, 2, text, 32));
                Assert.Equal("1'-6 1/2\"", text.TrimEnd('\0'));
                // "I" and a distance, or else an angle.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_atofA("I12.5", value));
                Assert.Equal(12.5, ReadDouble(mem));
                // With no leading I, "90" is read as an angle in degrees, so the result is π/2.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_atofW("90", value));
                Assert.Equal(Math.PI / 2, ReadDouble(mem), 12);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_snvalidA("Door Frame", 0));
                // "Site|Walls" passes here with flag 1, while the same name with flag 0 is refused
                // in R6_BadTextAndUnitsRefused.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_snvalidW("Site|Walls", 1));
                Assert.Equal(1, api.fdt_isdigit('7'));
                // 300 lies outside the single-byte character range and is not reported as a
                // letter.
                Assert.Equal(0, api.fdt_isalpha(300));
                Assert.Equal('Q', api.fdt_toupper('q'));
                // Registers a translation in the host's table under the "Menu" context.
                // fdt_translateW then looks it up by context and text and copies the result into
                // the 16-character buffer.
                HostAddTranslation("Menu", "Open", "Öffnen");
                string translated = new string('\0', 16);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_translateW("Menu", "Open", translated, 16));
                Assert.Equal("Öffnen", translated.TrimEnd('\0'));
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
                // Trailing text after the number makes the whole string invalid rather than giving
                // a partial value of 12.5.
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_distofA("12.5x", 2, value));
                // Mode 2 is decimal only, so feet-and-inches notation that mode 4 accepts is
                // refused here.
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_distofA("1'-6\"", 2, value));
                // Meters and seconds measure different things, so no conversion exists between
                // them.
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_cvunitA(1, "meter", "second", value));
                // # needs a digit, so "ABC" does not match "A#C". The leading ~ inverts the test,
                // so the call reports a match.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_wcmatchA("ABC", "~A#C"));
                // A unit mode of 9 is refused, and the buffer is left unused.
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_rtosW(1, 9, 2, new string('\0', 16), 16));
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_snvalidA("Site|Walls", 0));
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
            // Drains whatever earlier tests left on the command line, so the assertion below sees
            // only this test's output.
            HostTakeCommandLine();
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_promptA("Loading: "));
            // The return is the printed length: "%%" becomes one "%", and "100% done\n" is 10
            // characters.
            Assert.Equal(10, api.fdt_printfW("100%% done\n"));
            // The prompt and the printf output collect in the same buffer in call order, with no
            // separator added.
            Assert.Equal("Loading: 100% done\n", HostTakeCommandLine());
            api.fdt_alertW("Drawing saved");
            Assert.Equal("Drawing saved", HostLastAlert());
            api.fdt_activate_progress_barA("Regenerating");
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_set_progress_state(40));
            Assert.Equal("Regenerating", HostProgressBar(out int state));
            Assert.Equal(40, state);
            api.fdt_hide_progress_bar();
            Assert.Null(HostProgressBar(out state));
            // Once the bar is hidden, setting its state fails because no bar is active.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_set_progress_state(50));
        }

        [Fact]
        public void R7_ScreenTextAndFonts()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            HostTakeCommandLine();
            IntPtr door = Marshal.StringToCoTaskMemUTF8("Door");
            // The native list holds the string pointer, the integer 3 and the double 0.9 as raw
            // bits, matching %s, %d and %.2f in that order.
            IntPtr list = HostNewVaList(new long[] { door.ToInt64(), 3, BitConverter.DoubleToInt64Bits(0.9) }, 3);
            IntPtr box = Marshal.AllocHGlobal(8);
            string dir = Path.Combine(Path.GetTempPath(), "R7_" + Guid.NewGuid().ToString("N"));
            try
            {
                // "Door: 3 of 0.90 m\n" is 18 characters: 6 + 1 + 4 + 4 + 2 + 1.
                Assert.Equal(18, api.fdt_printfA("%s: %d of %.2f m\n", new SWIGTYPE_p_va_list(list, false)));
                Assert.Equal("Door: 3 of 0.90 m\n", HostTakeCommandLine());
                api.fdt_textscr();
                api.fdt_promptA("old lines");
                // "old lines" was written after switching to the text screen. Clearing it leaves
                // the next take empty, and the host also records the clear.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_cleartextscr());
                Assert.Equal(1, HostTextScreen(out int cleared));
                Assert.Equal(1, cleared);
                Assert.Equal("", HostTakeCommandLine());
                api.fdt_graphscr();
                Assert.Equal(0, HostTextScreen(out cleared));
                // The host records each box's text.
                Marshal.WriteInt32(box, 0, 3);
                Marshal.WriteInt32(box, 4, 1);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_grtextA("LINE", new SWIGTYPE_p_int(box, false), new SWIGTYPE_p_int(box + 4, false)));
                Assert.Equal("LINE", HostGrText(3, out int highlight));
                Assert.Equal(1, highlight);
                // Without a box argument, the text goes to the status line, which the host files
                // under box -1.
                api.fdt_grtextW("Ready");
                Assert.Equal("Ready", HostGrText(-1, out highlight));
                Marshal.WriteInt32(box, 0, -3);
                // A negative box other than -1 is refused.
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_grtextA("LINE", new SWIGTYPE_p_int(box, false)));
                // A text's box from its height and length.
                fdt_resbufA descr = api.fdt_newrbA(1);
                descr.resval.rstring = "Door";
                descr.rbnext = api.fdt_newrbA(40);
                descr.rbnext.resval.rreal = 2.5;
                double[] corner1 = new double[3], corner2 = new double[3];
                // The expected corner gives each of the 4 characters a width equal to the 2.5
                // height: 4 × 2.5 = 10 wide and 2.5 tall. Only corner2 is checked.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_textboxA(descr, corner1, corner2));
                Assert.Equal(new double[] { 10, 2.5, 0 }, corner2);
                api.fdt_relrbA(descr);
                Directory.CreateDirectory(dir);
                string source = Path.Combine(dir, "door.shp"), target = Path.Combine(dir, "door.shx");
                // A minimal shape source: a comment line, the header for shape 1 named DOOR, and
                // one line of shape bytes. The compiled file must contain that name.
                File.WriteAllText(source, "; a door\n*1,5,DOOR\n1,8,(2,-3),0\n");
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_compfontW(source, target));
                Assert.Contains("DOOR", File.ReadAllText(target));
                // A missing source file is refused, and the test does not check whether the
                // existing target is touched.
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_compfontA(Path.Combine(dir, "none.shp"), target));
            }
            finally
            {
                Marshal.FreeCoTaskMem(door);
                Marshal.FreeHGlobal(list);
                Marshal.FreeHGlobal(box);
                // The temp directory is named with a GUID so parallel runs do not collide. It is
                // deleted recursively even when an assertion failed.
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void R8_UserInputCApi()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            IntPtr mem = Marshal.AllocHGlobal(3 * 8);
            try
            {
                // Each queued line answers exactly one of the prompts below, in order, so adding
                // or reordering a prompt shifts every later answer.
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
                // "@1,2" is relative to the base point 10,20,0, giving 11,22,0.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getpointA(new double[] { 10, 20, 0 }, "Next point: ", point));
                Assert.Equal(new double[] { 11, 22, 0 }, point);
                api.fdt_initgetA(0, "Yes No");
                // The initget keywords apply to this one call. "Maybe" is neither Yes nor No, so
                // it is refused, and initget is issued again before the next request.
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getkwordA("Continue? ", new string('\0', 16), 16));
                api.fdt_initgetW(0, "Yes No");
                string keyword = new string('\0', 16);
                // "n" is accepted as short for No, and the full keyword is written to the buffer.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getkwordW("Continue? ", keyword, 16));
                Assert.Equal("No", keyword.TrimEnd('\0'));
                string name = new string('\0', 16);
                // With the first argument 0, a space ends the input, so "front door" yields only
                // "front".
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getstringW(0, "Name: ", name, 16));
                Assert.Equal("front", name.TrimEnd('\0'));
            }
            finally
            {
                Marshal.FreeHGlobal(mem);
            }
        }

        [Fact]
        public void R8_AngleAndDistanceInput()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            IntPtr mem = Marshal.AllocHGlobal(8);
            try
            {
                SWIGTYPE_p_double value = new SWIGTYPE_p_double(mem, false);
                double[] basePoint = { 1, 1, 0 };
                // Ten answers for the ten reads below. fdt_getdistA without a base point consumes
                // two of them.
                HostQueueInput("1,2");
                HostQueueInput("-90");
                HostQueueInput("0,0");
                HostQueueInput("@3,4");
                HostQueueInput("12.5");
                HostQueueInput("@3,4,12");
                HostQueueInput("@4,2,7");
                HostQueueInput("Wide");
                HostQueueInput("3,4");
                HostQueueInput("Yes");
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getangleA(basePoint, "Angle: ", value));
                // From base 1,1 to 1,2 points along +Y, which is π/2.
                Assert.Equal(Math.PI / 2, ReadDouble(mem), 12);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getorientW(null, "Direction: ", value));
                // "-90" is normalised into the 0 to 2π range: -π/2 + 2π = 3π/2.
                Assert.Equal(3 * Math.PI / 2, ReadDouble(mem), 12);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getdistA(null, "Length: ", value));
                // Without a base point, two points are read: 0,0 and then @3,4 relative to it,
                // which is distance 5.
                Assert.Equal(5, ReadDouble(mem), 12);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getdistW(basePoint, "Length: ", value));
                // A number typed at a distance prompt is taken as the distance itself.
                Assert.Equal(12.5, ReadDouble(mem));
                // With RSG_2D two points are as far apart as they are in the XY plane.
                api.fdt_initgetA(RALVENORGlobals.RSG_2D, null);
                // "@3,4,12" from base 1,1,0 is 4,5,12. The XY distance is √(3² + 4²) = 5, and the
                // 12 in Z is ignored.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getdistA(basePoint, "Length: ", value));
                Assert.Equal(5, ReadDouble(mem), 12);
                double[] corner = new double[3];
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getcornerA(basePoint, "Other corner: ", corner));
                // "@4,2,7" from base 1,1,0 gives x 5 and y 3. The expected corner has z 0, not the
                // typed 7.
                Assert.Equal(new double[] { 5, 3, 0 }, corner);
                // With RSG_OTHER any text is taken, and fdt_getinput gives it back.
                api.fdt_initgetA(RALVENORGlobals.RSG_OTHER, null);
                // "Wide" is not a number, so the read returns RTKWORD instead of failing, and the
                // raw text stays available.
                Assert.Equal(RALVENORGlobals.RTKWORD, api.fdt_getrealA("Scale: ", value));
                string text = new string('\0', 16);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getinputW(text, 16));
                Assert.Equal("Wide", text.TrimEnd('\0'));
                fdt_resbufA input = api.fdt_inputA("Input: ", 0);
                // "3,4" comes back as a 3D point result buffer with z filled in as 0.
                Assert.Equal(RALVENORGlobals.RT3DPOINT, input.restype);
                Assert.Equal(new double[] { 3, 4, 0 }, input.resval.rpoint);
                Assert.Null(api.fdt_inputW("Value: ", RALVENORGlobals.GC_VALUE));
                // 27 is the escape character code. fdt_usrbrk reports the break once and then
                // clears it, as the following 1 and 0 show.
                HostQueueKey(27);
                Assert.Equal(1, api.fdt_usrbrk());
                Assert.Equal(0, api.fdt_usrbrk());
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
                // Four answers for four reads. A fifth read finds the queue empty and returns
                // RTCAN.
                HostQueueInput("abc");
                HostQueueInput("");
                HostQueueInput("-3");
                HostQueueInput("X");
                // "abc" is not an integer, so the read is refused.
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getintA("N: ", value));
                api.fdt_initgetA(RALVENORGlobals.RSG_NONULL, null);
                // The empty line would be accepted as no input, but RSG_NONULL forbids that.
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getintA("N: ", value));
                api.fdt_initgetA(RALVENORGlobals.RSG_NONEG, null);
                // RSG_NONEG refuses "-3". Each initget covers only the read that follows it.
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getintA("N: ", value));
                api.fdt_initgetA(0, "eXit");
                // The capital X marks the short form of "eXit", so "X" matches the keyword.
                Assert.Equal(RALVENORGlobals.RTKWORD, api.fdt_getintA("N: ", value));
                Assert.Equal(RALVENORGlobals.RTCAN, api.fdt_getintA("N: ", value));
                // "_" separates local keywords from global ones. Two local names against one
                // global name do not pair up, so the list is refused.
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_initgetA(0, "Ja Nein _ Yes"));
                // A corner needs a base point, so a null base is refused before any input is read.
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getcornerA(null, "Other corner: ", new double[3]));
            }
            finally
            {
                Marshal.FreeHGlobal(mem);
            }
        }

        [Fact]
        public void R15_InputEventsAndDevices()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            // type receives the event kind as a 4-byte int. set is a 16-byte buffer later filled
            // with two 64-bit values for fdt_draggenA.
            IntPtr type = Marshal.AllocHGlobal(4), set = Marshal.AllocHGlobal(16);
            try
            {
                SWIGTYPE_p_int t = new SWIGTYPE_p_int(type, false);
                fdt_resbufA result = api.fdt_newrbA(RALVENORGlobals.RTNONE);
                fdt_resbufW wide = api.fdt_newrbW(RALVENORGlobals.RTNONE);
                HostQueueKey('a');
                // The events are a key, a move to 5,5, a left click at 2,3 and a move to 6,6. Each
                // fdt_grread call below takes the next event it accepts.
                HostQueueMouse(0, 5, 5, 0);
                HostQueueMouse(RALVENORGlobals.MCB_LBUTTON, 2, 3, 0);
                HostQueueMouse(0, 6, 6, 0);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_grreadA(0, t, result));
                Assert.Equal(RALVENORGlobals.GC_CHAR, Marshal.ReadInt32(type));
                // A key event stores its character code in the integer field of the result buffer.
                Assert.Equal((short)'a', result.resval.rint);
                // Without tracking a move is passed over.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_grreadA(0, t, result));
                Assert.Equal(RALVENORGlobals.GC_3DPOINT, Marshal.ReadInt32(type));
                Assert.Equal(new double[] { 2, 3, 0 }, result.resval.rpoint);
                // With tracking on, the move to 6,6 is reported as GC_CURSOR_MOVE rather than
                // skipped.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_grreadW(0, t, wide, true));
                Assert.Equal(RALVENORGlobals.GC_CURSOR_MOVE, Marshal.ReadInt32(type));
                // No events remain, so the read returns RTCAN.
                Assert.Equal(RALVENORGlobals.RTCAN, api.fdt_grreadA(0, t, result));
                double[] point = new double[3];
                // The last position seen is the 6,6 move, even though it was consumed by an
                // earlier read.
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getcurr_mousepos(point));
                Assert.Equal(new double[] { 6, 6, 0 }, point);
                // The scan function hears each move and the click that ends the drag.
                fdt_resbufA reference = api.fdt_newrbA(RALVENORGlobals.RT3DPOINT);
                reference.resval.rpoint = new double[] { 1, 1, 0 };
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_init_dragmodeA(RALVENORGlobals.DRAG_GEN_LINE1, reference));
                Assert.Equal(RALVENORGlobals.DRAG_GEN_LINE1, HostDragMode(point));
                Assert.Equal(new double[] { 1, 1, 0 }, point);
                List<double> seen = new List<double>();
                DragScan scan = (p, m) => { seen.Add(ReadDouble(p)); return RALVENORGlobals.RTNORM; };
                HostQueueMouse(0, 4, 0, 0);
                HostQueueMouse(RALVENORGlobals.MCB_LBUTTON, 8, 0, 0);
                // Fills the 16-byte buffer with 1 and 0 as two 64-bit values before it is passed
                // as the set argument.
                Marshal.Copy(new long[] { 1, 0 }, 0, set, 2);
                // Wraps a native function pointer for the delegate. The delegate stays reachable
                // through scan until GC.KeepAlive.
                SWIGTYPE_p_f_a_3__double_a_4__a_4__double__int scanFn = new SWIGTYPE_p_f_a_3__double_a_4__a_4__double__int(Marshal.GetFunctionPointerForDelegate(scan), false);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_draggenA(new SWIGTYPE_p_uintptr_t(set, false), "Drag: ", RALVENORGlobals.CUR_BIGCROSS, scanFn, point));
                // The scan reads only the x of each point: 4 from the move and 8 from the click.
                // The click's point, 8,0,0, is written to point.
                Assert.Equal(new double[] { 4, 8 }, seen);
                Assert.Equal(new double[] { 8, 0, 0 }, point);
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_exit_dragmode());
                api.fdt_relrbA(reference);
                GC.KeepAlive(scan);
                // Each drawing keeps its cursor.
                using (cursordef cross = new cursordef(HostCreateCursorDef(RALVENORGlobals.CUR_BIGCROSS | RALVENORGlobals.CUR_PICKBOX, 25), true))
                using (cursordef read = new cursordef(HostCreateCursorDef(0, 0), true))
                {
                    Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setcursor(1, cross));
                    Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getcursor(1, read));
                    // The copy read back for drawing 1 is checked field by field: the first int
                    // against 9 and the second against the size 25 given when the cursor was
                    // created.
                    Assert.Equal(9, Marshal.ReadInt32(cursordef.getCPtr(read).Handle));
                    Assert.Equal(25, Marshal.ReadInt32(cursordef.getCPtr(read).Handle, 4));
                }
                // The tablet's calibration set, then read.
                using (fdt_tablet_recA calibration = new fdt_tablet_recA(HostCreateTabletRec(1), true))
                using (fdt_tablet_recW info = new fdt_tablet_recW(HostCreateTabletRec(0), true))
                {
                    IntPtr rec = fdt_tablet_recA.getCPtr(calibration).Handle;
                    // Writes 1 into the int at offset 4 and a 3×3 matrix of nine doubles from
                    // offset 8, with scale 2 on the first two axes.
                    Marshal.WriteInt32(rec, 4, 1);
                    Marshal.Copy(new double[] { 2, 0, 0, 0, 2, 0, 0, 0, 1 }, 0, rec + 8, 9);
                    Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_tabletinfoA(calibration));
                    Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_tabletinfoW(info));
                    // The record read into info carries the same int and the matrix's first
                    // element, 2, so the calibration was stored and returned.
                    Assert.Equal(1, Marshal.ReadInt32(fdt_tablet_recW.getCPtr(info).Handle, 4));
                    Assert.Equal(2, ReadDouble(fdt_tablet_recW.getCPtr(info).Handle + 8));
                }
                // After all reads above have returned, releasing grread reports RTERROR.
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_release_grread());
            }
            finally
            {
                Marshal.FreeHGlobal(type);
                Marshal.FreeHGlobal(set);
            }
        }

        [Fact]
        public void R9_UserInputObjectApi()
        {
            CFxUserIO io = RALVENORGlobals.FXAPI().GetUserIO();
            HostTakeCommandLine();
            // Written text goes to the same command-line buffer that HostTakeCommandLine drains at
            // the end of the test.
            io.Write(new CFxString("Hello\n"));
            HostQueueInput("7");
            HostQueueInput("");
            HostQueueInput("Ja");
            HostQueueInput("two words");
            HostQueueInput("3,4");
            // True while queued lines remain. It turns false only after the fifth read below.
            Assert.True(io.IsPending());
            CFxRangeInt range = new CFxRangeInt();
            range.m_Min = 1;
            range.m_Max = 10;
            // The default 1 and the range 1 to 10 apply. "7" lies within the range, so it is
            // returned.
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetInt(new CFxString("N: "), 1, out int n, range));
            Assert.Equal(7, n);
            // The empty line takes the default 2.5.
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetDouble(new CFxString("Scale: "), 2.5, out double d));
            Assert.Equal(2.5, d);
            KeywordPair yes = new KeywordPair(new CFxString("Yes"), new CFxString("Ja"));
            KeywordPair no = new KeywordPair(new CFxString("No"), new CFxString("Nein"));
            // The array holds the pairs' native handles, so yes and no must stay alive until the
            // keyword read below.
            IntPtr[] pairs = { KeywordPair.getCPtr(yes).Handle, KeywordPair.getCPtr(no).Handle };
            io.Initget(0, new CFxKeywordArray(HostNewKeywordArray(pairs, 2), true));
            CFxString result = new CFxString("");
            // "Ja" is the local name of the first pair, and the result is its global name, "Yes".
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetKeyword(new CFxString("Weiter? "), null, result));
            Assert.Equal("Yes", result.c_str());
            // The true first argument allows spaces, so the whole "two words" line is kept.
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetString(true, new CFxString("Name: "), null, result));
            Assert.Equal("two words", result.c_str());
            OdGePoint3d point = new OdGePoint3d(0, 0, 0);
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetPoint(new CFxString("Point: "), null, null, point));
            Assert.Equal(new double[] { 3, 4, 0 }, new double[] { point.x, point.y, point.z });
            Assert.False(io.IsPending());
            // Each prompt is echoed with the typed answer, giving "N: 7\n" after the written
            // "Hello\n".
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
            // "11" exceeds the range maximum of 10, so the read fails and n keeps the default 5.
            Assert.Equal(RALVENORGlobals.RTERROR, io.GetInt(new CFxString("N: "), 5, out int n, range));
            Assert.Equal(5, n);
            KeywordPair yes = new KeywordPair(new CFxString("Yes"), new CFxString("Ja"));
            io.Initget(0, new CFxKeywordArray(HostNewKeywordArray(new[] { KeywordPair.getCPtr(yes).Handle }, 1), true));
            // Only Yes/Ja is registered, so "Maybe" matches no keyword.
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
            // From base 1,1,0 to 4,5 the distance is √(3² + 4²) = 5.
            Assert.Equal(5, d);
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetDist(new CFxString("Length: "), 0, null, out d));
            // Without a base point, 0,0 and then @0,2 are read, giving 2.
            Assert.Equal(2, d);
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetAngle(new CFxString("Angle: "), 0, null, out double a));
            Assert.Equal(Math.PI / 2, a, 12);
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetOrient(new CFxString("Rotation: "), 0.5, basePoint, out a));
            // The empty line keeps the default orientation 0.5.
            Assert.Equal(0.5, a);
            // A range of reals refuses, with the caller's message; the tracker follows the cursor.
            using CFxRangeDouble range = new CFxRangeDouble(HostNewRangeDouble(0, 10), true);
            // "12" lies outside 0 to 10, so the read fails, d keeps the default 1, and "Too big."
            // is printed after the echoed input.
            Assert.Equal(RALVENORGlobals.RTERROR, io.GetDouble(new CFxString("Scale: "), 1, out d, range, null, new CFxString("Too big.")));
            Assert.Equal(1, d);
            using CFxEdInputTracker tracker = new CFxEdInputTracker(HostNewInputTracker(), true);
            HostQueueMouse(0, 2, 2, 0);
            HostQueueMouse(0, 3, 4, 0);
            HostQueueInput("@2,3");
            OdGePoint3d corner = new OdGePoint3d(0, 0, 0);
            // The two moves reach the tracker before the typed "@2,3" is applied to base 1,1,0,
            // which gives 3,4,0.
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetCorner(new CFxString("Other corner: "), null, basePoint, corner, tracker));
            Assert.Equal(new double[] { 3, 4, 0 }, new double[] { corner.x, corner.y, corner.z });
            // The tracker recorded each move as x,y,z on its own line, in the order queued.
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
            // Local names pair with global names by position: Ja with Yes and Nein with No.
            io.Initget(RALVENORGlobals.RSG_NONULL, global, local);
            Assert.Equal(RALVENORGlobals.RSG_NONULL, io.InitgetFlags());
            IntPtr locals = CFxStringArray.getCPtr(io.GetActiveLocalKeywords()).Handle;
            // The native array starts with its count, 2. At offset 8 is a pointer to an array of
            // UTF-8 string pointers, whose first entry is "Ja".
            Assert.Equal(2, Marshal.ReadInt32(locals));
            Assert.Equal("Ja", Marshal.PtrToStringUTF8(Marshal.ReadIntPtr(Marshal.ReadIntPtr(locals, 8))));
            // The prompt lists the local keywords in brackets and shows the default in angle
            // brackets.
            Assert.Equal("Weiter? [Ja/Nein] <Yes>: ", io.GetPromptKeyword(new CFxString("Yes"), new CFxString("Weiter?")).c_str());
            HostQueueInput("n");
            CFxString result = new CFxString("");
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetKeyword(new CFxString("Weiter? "), null, result));
            // "n" matched the local Nein, and the user input holds its global name, No.
            Assert.Equal("No", io.GetUserInput().c_str());
            Assert.Equal("Weiter? ", io.GetActivePrompt().c_str());
            // The trailing ": " of the prompt is replaced by the range in parentheses, the default
            // and a new ": ".
            Assert.Equal("Count (1-9) <3>: ", io.GetPromptInt(new CFxString("Count: "), 3, new CFxString("1-9")).c_str());
            // With RSG_OTHER, text that is no number is the user's own input.
            io.Initget(RALVENORGlobals.RSG_OTHER);
            HostQueueInput("all");
            // "all" is not an integer, so with RSG_OTHER the read returns RTKWORD and keeps the
            // text for GetUserInput.
            Assert.Equal(RALVENORGlobals.RTKWORD, io.GetInt(new CFxString("Count: "), 3, out int n, null, null));
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetUserInput(result));
            Assert.Equal("all", result.c_str());
        }

        [Fact]
        public void R28_UnitsFormatter()
        {
            CFxUnitsFormatter f = new CFxUnitsFormatter();
            CFxString text = new CFxString("");
            // Mode 4 with precision 4 gives the same feet-and-inches text as 18.5 inches does
            // through fdt_rtosW.
            Assert.Equal(RALVENORGlobals.RTNORM, f.RealToString(text, 18.5, 4, 4));
            Assert.Equal("1'-6 1/2\"", text.c_str());
            Assert.Equal(RALVENORGlobals.RTNORM, f.StringToReal(out double real, text));
            Assert.Equal(18.5, real);
            f.IntToString(text, -42);
            Assert.Equal(RALVENORGlobals.RTNORM, f.StringToInt(out int i, text));
            Assert.Equal(-42, i);
            f.AngleToString(text, Math.PI / 4, 1, 4);
            // π/4 in mode 1 is 45 degrees, 0 minutes, 0 seconds.
            Assert.Equal("45d0'0\"", text.c_str());
            Assert.Equal(RALVENORGlobals.RTNORM, f.StringToAngle(out double angle, text));
            Assert.Equal(Math.PI / 4, angle, 12);
            CFxUnitsFormatter current = RALVENORGlobals.FXAPI().GetUserIO().GetUnitsFormatter();
            current.PointToString(text, new OdGePoint3d(1, 2.5, 0));
            // The user IO's formatter prints four decimals per coordinate here. That matches
            // LUPREC 4, which this test also restores below.
            Assert.Equal("1.0000,2.5000,0.0000", text.c_str());
            OdGePoint3d point = new OdGePoint3d(0, 0, 0);
            Assert.Equal(RALVENORGlobals.RTNORM, current.StringToPoint(point, text));
            Assert.Equal(new double[] { 1, 2.5, 0 }, new double[] { point.x, point.y, point.z });
            Assert.Equal(RALVENORGlobals.RTERROR, f.StringToReal(out real, new CFxString("12.5.3")));
            Assert.Equal(RALVENORGlobals.RTERROR, f.StringToInt(out i, new CFxString("4 2")));
            // Four coordinates are refused, as are a second decimal point and an inner space
            // above.
            Assert.Equal(RALVENORGlobals.RTERROR, current.StringToPoint(point, new CFxString("1,2,3,4")));
            // The user IO's formatter follows the drawing's LUPREC.
            fdt_resbufA precision = RALVENORGlobals.FXAPI().fdt_newrbA(RALVENORGlobals.RTSHORT);
            precision.resval.rint = 2;
            Assert.Equal(RALVENORGlobals.RTNORM, RALVENORGlobals.FXAPI().fdt_setvarA("LUPREC", precision));
            RALVENORGlobals.FXAPI().GetUserIO().GetUnitsFormatter().RealToString(text, 1.23456);
            // LUPREC is put back to 4 before the assertion, so a failing check cannot leave
            // precision 2 for other tests.
            precision.resval.rint = 4;
            RALVENORGlobals.FXAPI().fdt_setvarA("LUPREC", precision);
            Assert.Equal("1.23", text.c_str());
        }

        [Fact]
        public void R28_AngleSettingsPointsColorsNames()
        {
            CFxUnitsFormatter f = new CFxUnitsFormatter();
            CFxString text = new CFxString("");
            // Surveyor's units, clockwise from ANGBASE 45 degrees, as typed (UNITMODE 1).
            Assert.Equal(RALVENORGlobals.RTNORM, f.AngleToString(text, Math.PI / 2, 1, 0, 0, 4, 1, Math.PI / 4));
            // Clockwise from a 45° base, a 90° angle points to 45 − 90 = −45°, which as a bearing
            // is S45dE.
            Assert.Equal("S45dE", text.c_str());
            Assert.Equal(RALVENORGlobals.RTNORM, f.StringToAngle(out double a, text, 4, false, 1, Math.PI / 4));
            Assert.Equal(Math.PI / 2, a, 12);
            Assert.Equal(RALVENORGlobals.RTNORM, f.StringToOrient(out a, new CFxString("-90")));
            // -90° normalised into 0 to 2π is 1.5π.
            Assert.Equal(1.5 * Math.PI, a, 12);
            IntPtr mem = Marshal.AllocHGlobal(16);
            try
            {
                // @ reads from the last point, and the flags say so.
                OdGePoint3d point = new OdGePoint3d(0, 0, 0);
                var flags = new SWIGTYPE_p_CFxUnitsFormatter___Flags(mem, false);
                Assert.Equal(RALVENORGlobals.RTNORM, f.StringToPoint(point, new CFxString("@2<90"), flags, new OdGePoint3d(1, 1, 0)));
                // 2 units at 90° from 1,1,0 lands at 1,3,0. x is rounded because cos(90°) leaves a
                // tiny residue.
                Assert.Equal(new double[] { 1, 3, 0 }, new double[] { Math.Round(point.x, 12), point.y, point.z });
                Assert.Equal((int)CFxUnitsFormatter.Flags.eRelativeUnit, Marshal.ReadInt32(mem));
                // Without a last point, "@" has nothing to offset from, so the point is refused.
                Assert.Equal(RALVENORGlobals.RTERROR, f.StringToPoint(point, new CFxString("@2<90"), flags));
                // A true colour: method 0xC2, then red, green, blue.
                var color = new Teigha.TD.OdCmColor(mem, false);
                Assert.Equal(RALVENORGlobals.RTNORM, f.StringToColor(color, new CFxString("10,20,30")));
                Assert.Equal(0xC20A141Eu, (uint)Marshal.ReadInt32(mem));
                Assert.Equal(RALVENORGlobals.RTERROR, f.StringToColor(color, new CFxString("purple")));
                // An entity name to text and back.
                Marshal.WriteInt64(mem, 0, 0x5a17);
                Assert.Equal(RALVENORGlobals.RTNORM, CFxUnitsFormatter.NameToString(text, new SWIGTYPE_p_uintptr_t(mem, false)));
                // The cell is zeroed before parsing, so the assert proves StringToName wrote
                // 0x5a17 back rather than leaving it there.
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

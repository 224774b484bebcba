/*
 * These tests drive the CFxAPI object from RALVENORGlobals.FXAPI() against the native RALVENOR
 * host and check the return codes RTNORM, RTERROR and RTREJ. They cover applications and external
 * functions, result-buffer lists, symbols and commands, variables, profiles, preferences and
 * configuration. Values travel as linked result buffers, with resval holding a node's value and
 * rbnext pointing to the next node. Many calls hand back a buffer through a pointer-sized slot
 * from Marshal.AllocHGlobal, which the test reads with Marshal.ReadIntPtr and wraps with ownership
 * set to false. The host keeps state between calls, such as the last command line, the external
 * function's result, profiles and the INI file, so a test's order of calls matters.
 */
using System;
using System.Runtime.InteropServices;
using RALRETOR;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test fetches the API from RALVENORGlobals.FXAPI() again, and most release the buffers
    /// they create with the relrb call that matches its A or W form.
    /// </summary>
    public class RalretorRegistrationAndSettingsTests
    {
        // The host's side: its LISP calls an external function and takes the value it returned; it
        // echoes the last command line it ran.
        [DllImport("RALVENOR")]
        private static extern int HostCallExternalFunction(string name, IntPtr args);

        /// <summary>
        /// Returns a native pointer to the buffer the last external function handed back; the
        /// caller wraps it without taking ownership.
        /// </summary>
        [DllImport("RALVENOR")]
        private static extern IntPtr HostExternalFunctionResult();

        [DllImport("RALVENOR")]
        private static extern string HostLastCommand();

        // The host's user makes a profile; the host shows what an application failed with.
        [DllImport("RALVENOR")]
        private static extern int HostAddProfile(string name, int makeCurrent);

        /// <summary>
        /// Each call returns the host's command-line text. The second test calls it once before the
        /// call whose output it checks, so that earlier text does not match.
        /// </summary>
        [DllImport("RALVENOR")]
        private static extern string HostTakeCommandLine();

        /// <summary>
        /// Has the same shape as the native int-returning function with no parameters, so it takes
        /// no arguments; the body reads them with fdt_getargsA instead.
        /// </summary>
        private delegate int ExternalFunction();

        [Fact]
        public void R2_Registration()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            // The first registration succeeds, and the two lines after it show that a lowercase
            // spelling and a name with a space are both refused.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_regappW("G1_APP"));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_regappA("g1_app"));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_regappA("G1 APP"));
            Assert.NotNull(api.fdt_tblsearchW("APPID", "G1_APP", 0));
            // The name is registered in lowercase and called in uppercase at the call below, so
            // the lookup ignores case.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_registerA("c:g1sum", "G1Sum"));

            // The argument list is 2.5 as a real, then 4 as a short.
            fdt_resbufA args = api.fdt_newrbA(RALVENORGlobals.RTREAL);
            args.resval.rreal = 2.5;
            args.rbnext = api.fdt_newrbA(RALVENORGlobals.RTSHORT);
            args.rbnext.resval.rint = 4;
            // getCPtr(args).Handle passes the native address of the list's head node.
            Assert.Equal(RALVENORGlobals.RTNORM, HostCallExternalFunction("C:G1SUM", fdt_resbufA.getCPtr(args).Handle));
            // The test releases its argument list as soon as the call returns and reads the
            // arguments back from the host instead.
            api.fdt_relrbA(args);

            // The test now plays the function's part: it reads the arguments the host kept for the
            // call and returns 2.5 + 4 = 6.5 through fdt_retreal.
            fdt_resbufW got = api.fdt_getargsW();
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_retreal(got.resval.rreal + got.rbnext.resval.rint));
            api.fdt_relrbW(got);
            // The result buffer is not owned here, so the wrapper is built with false and the
            // buffer is never released.
            fdt_resbufA result = new fdt_resbufA(HostExternalFunctionResult(), false);
            Assert.Equal(RALVENORGlobals.RTREAL, result.restype);
            Assert.Equal(6.5, result.resval.rreal);

            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_unregisterW("C:G1SUM"));
            // After unregistering, the host refuses the name in any case.
            Assert.Equal(RALVENORGlobals.RTERROR, HostCallExternalFunction("c:g1sum", IntPtr.Zero));
        }

        [Fact]
        public void R2_FunctionsCalledByTheHost()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            // With an argument, the function returns twice its integer value and releases it.
            // Without one, it reports a message through fdt_failA and returns RTERROR.
            ExternalFunction twice = () =>
            {
                fdt_resbufA arg = api.fdt_getargsA();
                if (arg == null) api.fdt_failA("g1twice: no argument");
                int r = arg == null ? RALVENORGlobals.RTERROR : api.fdt_retint(2 * arg.resval.rint);
                if (arg != null) api.fdt_relrbA(arg);
                return r;
            };
            // The native pointer stays valid only while the delegate is reachable, which is why
            // the test calls GC.KeepAlive(twice) after unregistering.
            var fn = new SWIGTYPE_p_f___int(Marshal.GetFunctionPointerForDelegate(twice), false);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_register_funcW("g1twice", fn));

            // In the invoke list the function name comes first and its argument follows, here 21.
            fdt_resbufA call = api.fdt_newrbA(RALVENORGlobals.RTSTR);
            call.resval.rstring = "G1TWICE";
            call.rbnext = api.fdt_newrbA(RALVENORGlobals.RTSHORT);
            call.rbnext.resval.rint = 21;
            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            // fdt_invokeA writes the address of the result buffer into the slot.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_invokeA(call, new SWIGTYPE_p_p_fdt_resbufA(slot, false)));
            fdt_resbufA value = new fdt_resbufA(Marshal.ReadIntPtr(slot), false);
            // 2 × 21 = 42. The value set through fdt_retint is read back through the rlong member.
            Assert.Equal(42, value.resval.rlong);
            api.fdt_relrbA(value);

            // Called without its argument, the function fails and the host shows why.
            HostTakeCommandLine();
            // With no argument list, fdt_getargsA returns null inside the function, so the fail
            // message appears on the host's command line.
            Assert.Equal(RALVENORGlobals.RTERROR, HostCallExternalFunction("g1twice", IntPtr.Zero));
            Assert.Contains("g1twice: no argument", HostTakeCommandLine());
            // The same call list is reused with a name that was never registered.
            call.resval.rstring = "g1nosuchfunction";
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_invokeA(call, new SWIGTYPE_p_p_fdt_resbufA(slot, false)));
            // The slot is freed only after its last use by fdt_invokeA.
            Marshal.FreeHGlobal(slot);
            api.fdt_relrbA(call);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_unregisterA("g1twice"));
            GC.KeepAlive(twice);

            // A command taken away is refused until it is given back.
            fdt_resbufA cmd = api.fdt_newrbA(RALVENORGlobals.RTSTR);
            cmd.resval.rstring = "G1CMD";
            // The command is removed under its underscore-prefixed name, and afterwards the plain
            // name sent through fdt_cmdA returns RTREJ.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_delcmdA("_g1cmd"));
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_cmdA(cmd));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_actcmdW("G1CMD"));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_cmdA(cmd));
            // Reactivating a command that is already active returns RTERROR.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_actcmdW("G1CMD"));
            api.fdt_relrbA(cmd);
        }

        [Fact]
        public void R10_SetsHeldAndEntitiesRemoved()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            // In DXF, group code 0 gives the entity type, so this one-node list makes a LINE.
            fdt_resbufA line = api.fdt_newrbA(0);
            line.resval.rstring = "LINE";
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entmakeA(line));
            api.fdt_relrbA(line);
            // Four pointer-sized words give each name, entity and set, two words. Memory from
            // AllocHGlobal is not zeroed, so it is cleared by copying in zero bytes.
            IntPtr names = Marshal.AllocHGlobal(4 * IntPtr.Size);
            Marshal.Copy(new byte[4 * IntPtr.Size], 0, names, 4 * IntPtr.Size);
            var entity = new SWIGTYPE_p_uintptr_t(names, false);
            var set = new SWIGTYPE_p_uintptr_t(names + 2 * IntPtr.Size, false);
            api.fdt_entlast(entity);
            // Passing null as the existing set makes fdt_ssadd create a new set that holds the
            // last entity.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssadd(entity, null, set));

            // A set held once more outlives one free.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdti_ssinc(set));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssfree(set));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_remove(set));
            // The erased entity is found only when the second argument is true, and only until
            // fdt_remdelall runs.
            Assert.Null(api.fdt_entgetA(entity, false));
            Assert.NotNull(api.fdt_entgetA(entity, true));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_remdelall());
            Assert.Null(api.fdt_entgetA(entity, true));
            // This second free balances the hold added by fdti_ssinc, and afterwards adding a hold
            // to the set fails.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssfree(set));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdti_ssinc(set));
            Marshal.FreeHGlobal(names);
        }

        [Fact]
        public void R2_BadFunctionNamesRefused()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            // A name with a space and an all-digit name are both refused, as is unregistering a
            // name never registered.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_registerW("g1 f", "G1F"));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_registerA("12", "G1F"));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_unregisterA("g1neverregistered"));
        }

        [Fact]
        public void R3_ResultBuffers()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            fdt_resbufW list = api.fdt_newrbW(RALVENORGlobals.RTSTR);
            // A non-ASCII character checks that text survives the conversion from W to A form and
            // back.
            list.resval.rstring = "Wänd";
            // One value object is reused: first its point member, then its binary member for the
            // next node.
            fdt_u_valW value = new fdt_u_valW();
            value.rpoint = new double[] { 1, 2, 3 };
            Assert.Equal(RALVENORGlobals.RTNORM, api.AddResBuf(list, RALVENORGlobals.RT3DPOINT, value));
            value.rbinary.buf = "bin";
            value.rbinary.clen = 3;
            // AddResBuf appends a node of the given type to the end of the list, so the binary
            // node ends up third.
            Assert.Equal(RALVENORGlobals.RTNORM, api.AddResBuf(list, 1004, value)); // group code of a binary chunk

            fdt_resbufA a = api.ConvertToA(list);
            Assert.Equal(RALVENORGlobals.RTSTR, a.restype);
            Assert.Equal("Wänd", a.resval.rstring);
            Assert.Equal(new double[] { 1, 2, 3 }, a.rbnext.resval.rpoint);
            Assert.Equal("bin", a.rbnext.rbnext.resval.rbinary.buf);
            Assert.Equal(3, a.rbnext.rbnext.resval.rbinary.clen);

            // With count 1 only the head node is converted, so the copy has no next node.
            fdt_resbufW first = api.ConvertToW(a, 1);
            Assert.Null(first.rbnext);
            Assert.True(RALVENORGlobals.IsEqual(new CFxString(first.resval.rstring), new CFxString(a.resval.rstring)));
            // "Wänd" compares unequal to "Wand", so the comparison does not treat ä and a as the
            // same.
            Assert.True(RALVENORGlobals.IsNotEqual(new CFxString(first.resval.rstring), new CFxString("Wand")));

            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            // GetResBuf searches the list for the first node of the requested type and writes its
            // address into the slot.
            Assert.Equal(RALVENORGlobals.RTNORM, CFxAPI.GetResBuf(list, RALVENORGlobals.RT3DPOINT, new SWIGTYPE_p_p_fdt_resbufW(slot, false)));
            Assert.Equal(3, new fdt_resbufW(Marshal.ReadIntPtr(slot), false).resval.rpoint[2]);
            Marshal.FreeHGlobal(slot);

            // A list built from RTT alone has a single node and ends there.
            fdt_resbufA t = api.fdt_buildlistA(RALVENORGlobals.RTT);
            Assert.Equal(RALVENORGlobals.RTT, t.restype);
            Assert.Null(t.rbnext);
            api.fdt_relrbA(t);
            api.fdt_relrbW(first);
            api.fdt_relrbA(a);
            api.fdt_relrbW(list);
        }

        [Fact]
        public void R3_CopiesMemoryAndSdkForms()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            fdt_resbufW list = api.fdt_newrbW(RALVENORGlobals.RTSTR);
            list.resval.rstring = "G1";
            // Group code 1001 starts an application's extended data, with the application name as
            // its string.
            list.rbnext = api.fdt_newrbW(1001); // extended data of an application
            list.rbnext.resval.rstring = "G1_APP";
            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            // The copy is released at once while the original list is still used below, so the two
            // do not share nodes that are freed.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_copyresbufW(list, new SWIGTYPE_p_p_fdt_resbufW(slot, false)));
            fdt_resbufW copy = new fdt_resbufW(Marshal.ReadIntPtr(slot), false);
            Assert.Equal("G1_APP", copy.rbnext.resval.rstring);
            api.fdt_relrbW(copy);

            // Into the drawing SDK's result buffer and back, the extended data behind its -3 marker.
            Assert.Equal(RALVENORGlobals.RTNORM, api.GetResBufDDW(list, out Teigha.TD.OdResBuf od));
            // With both flags true the list comes back as RTSTR, then the -3 marker, then 1001.
            // With both false only the head node returns.
            Assert.Equal(RALVENORGlobals.RTNORM, api.GetResBufFDTW(od, new SWIGTYPE_p_p_fdt_resbufW(slot, false), true, true));
            fdt_resbufW back = new fdt_resbufW(Marshal.ReadIntPtr(slot), false);
            Assert.Equal(new short[] { RALVENORGlobals.RTSTR, -3, 1001 }, new[] { back.restype, back.rbnext.restype, back.rbnext.rbnext.restype });
            api.fdt_relrbW(back);
            Assert.Equal(RALVENORGlobals.RTNORM, api.GetResBufFDTW(od, new SWIGTYPE_p_p_fdt_resbufW(slot, false), false, false));
            back = new fdt_resbufW(Marshal.ReadIntPtr(slot), false);
            Assert.Null(back.rbnext);
            api.fdt_relrbW(back);
            // The same conversion with an extra argument of 0 returns RTERROR.
            Assert.Equal(RALVENORGlobals.RTERROR, api.GetResBufDDW(list, out od, 0));
            Marshal.FreeHGlobal(slot);
            api.fdt_relrbW(list);

            using (var point = new Teigha.Core.OdGePoint3d(0, 0, 0))
            {
                double[] p = { 1, 2, 3 };
                // The point is converted from an array into the SDK point and back, and the round
                // trip keeps (1,2,3).
                Assert.Equal(RALVENORGlobals.RTNORM, CFxAPI.GetPoint3D(p, point));
                Assert.Equal(3, point.z);
                double[] q = new double[3];
                Assert.Equal(RALVENORGlobals.RTNORM, CFxAPI.GetPointFDT(point, q));
                Assert.Equal(p, q);
            }
            // fdt_norm_dxfcode maps group code 10 to 5 and 290 to 6.
            Assert.Equal(5, api.fdt_norm_dxfcode(10));
            Assert.Equal(6, api.fdt_norm_dxfcode(290));

            IntPtr block = api.fdt_malloc(16);
            Assert.NotEqual(IntPtr.Zero, block);
            api.fdt_free(block);
            // A second fdt_free of the same block throws ApplicationException.
            Assert.Throws<ApplicationException>(() => api.fdt_free(block)); // freed already
        }

        [Fact]
        public void R3_MissingTypeOrValue()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            fdt_resbufW list = api.fdt_newrbW(RALVENORGlobals.RTSHORT);
            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            Assert.Equal(RALVENORGlobals.RTERROR, CFxAPI.GetResBuf(list, RALVENORGlobals.RTREAL, new SWIGTYPE_p_p_fdt_resbufW(slot, false)));
            // A failed search writes IntPtr.Zero into the slot, which starts out holding whatever
            // AllocHGlobal left there.
            Assert.Equal(IntPtr.Zero, Marshal.ReadIntPtr(slot));
            Marshal.FreeHGlobal(slot);
            // fdt_buildlistW returns null for a type that has no value after it.
            Assert.Null(api.fdt_buildlistW(RALVENORGlobals.RTREAL));
            api.fdt_relrbW(list);
        }

        [Fact]
        public void R4_CommandsAndSymbols()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            fdt_resbufA width = api.fdt_newrbA(RALVENORGlobals.RTREAL);
            width.resval.rreal = 1.5;
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_putsymA("g1width", width));
            api.fdt_relrbA(width);

            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            // g1area = 1.5 × 4 = 6.0. The evaluation's result buffer is not needed and is released
            // at once.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_invoke_lispA("(setq g1area (* g1width 4))", new SWIGTYPE_p_p_fdt_resbufA(slot, false)));
            api.fdt_relrbA(new fdt_resbufA(Marshal.ReadIntPtr(slot), false));
            // The symbol was set in lowercase and is read in uppercase.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getsymW("G1AREA", new SWIGTYPE_p_p_fdt_resbufW(slot, false)));
            fdt_resbufW area = new fdt_resbufW(Marshal.ReadIntPtr(slot), false);
            Marshal.FreeHGlobal(slot);
            Assert.Equal(6.0, area.resval.rreal);

            fdt_resbufW cmd = api.fdt_newrbW(RALVENORGlobals.RTSTR);
            cmd.resval.rstring = "_CIRCLE";
            cmd.rbnext = api.fdt_newrbW(RALVENORGlobals.RTPOINT);
            cmd.rbnext.resval.rpoint = new double[] { 1, 2, 0 };
            // The symbol's buffer becomes the last node of the command list, so releasing cmd
            // releases it too and it is not freed separately.
            cmd.rbnext.rbnext = area;
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_cmdW(cmd));
            // The point (1,2,0) appears as "1,2", with no zero z printed.
            Assert.Equal("_CIRCLE 1,2 6", HostLastCommand());
            api.fdt_relrbW(cmd);

            CFxEvalModeHandler eval = RALVENORGlobals.GetFxSystemServices().GetFxEvalModeHandler();
            Assert.True(eval.DoEvalMode());
            // A second DoEvalMode while the mode is already on returns false, and UndoEvalMode
            // then returns true.
            Assert.False(eval.DoEvalMode());
            Assert.True(eval.UndoEvalMode());
        }

        [Fact]
        public void R4_BadExpressionsAndCommandsRefused()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            var result = new SWIGTYPE_p_p_fdt_resbufA(slot, false);
            // An unknown function, a division by zero and an unbalanced parenthesis all return
            // RTERROR, with one result slot reused for all three.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_invoke_lispA("(g1nosuchfunction 1)", result));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_invoke_lispA("(/ 1 0)", result));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_invoke_lispA("(+ 1 2", result));
            Marshal.FreeHGlobal(slot);

            fdt_resbufA value = api.fdt_newrbA(RALVENORGlobals.RTREAL);
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_putsymA("g1 bad", value));
            // A command list whose head is a real rather than a string is rejected with RTREJ.
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_cmdA(value));
            api.fdt_relrbA(value);
        }

        [Fact]
        public void R5_SystemVariables()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            fdt_resbufW set = api.fdt_newrbW(RALVENORGlobals.RTSHORT);
            set.resval.rint = 42;
            // The variable is set under a lowercase name and read under an uppercase one, into a
            // buffer that starts as RTNONE and gets both its type and its value.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setvarW("useri3", set));
            fdt_resbufA got = api.fdt_newrbA(RALVENORGlobals.RTNONE);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getvarA("USERI3", got));
            Assert.Equal(RALVENORGlobals.RTSHORT, got.restype);
            Assert.Equal(42, got.resval.rint);
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getvarA("G1NOSUCHVAR", got));

            // The value goes into the text behind the W functions' result string.
            string buffer = new string(' ', 32);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setenvA("G1Env", "on"));
            // The lookup ignores case, and the written text ends at the first '\0', which Split
            // finds.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getenvW("g1env", "", "", 32, buffer));
            Assert.Equal("on", buffer.Split('\0')[0]);
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getenvA("G1NoEnv", "", "", 32, buffer));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setcfgW("AppData/G1/Mode", "2"));
            // A fresh buffer keeps the earlier "on" out of the next read.
            buffer = new string(' ', 32);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getcfgW("AppData/G1/Mode", buffer, 32));
            Assert.Equal("2", buffer.Split('\0')[0]);
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getcfgA("AppData/G1/None", buffer, 32));

            // The units variables are the current units of the conversions.
            set.resval.rint = 4;
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setvarW("LUNITS", set));
            string text = new string('\0', 32);
            // With -1 the units come from LUNITS, here 4, and precision 2 gives halves: 18.5
            // inches is 12 + 6.5, printed 1'-6 1/2".
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_rtosW(18.5, -1, 2, text, 32));
            Assert.Equal("1'-6 1/2\"", text.TrimEnd('\0'));
            set.resval.rint = 2;
            // LUNITS is set to 2 so feet and inches do not stay set in the host that later tests
            // share.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setvarW("LUNITS", set));
            set.resval.rint = 9;
            // 9 is refused for LUPREC with RTREJ, not RTERROR, since the variable exists.
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_setvarW("LUPREC", set));
            api.fdt_relrbW(set);
            api.fdt_relrbA(got);
        }

        [Fact]
        public void R5_ProfilesPreferencesConfiguration()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            // The 1 makes the new profile current, which fdt_getprofileslistW then reports in its
            // string argument.
            HostAddProfile("G1Profile", 1);
            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            string current = new string(' ', 32);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getprofileslistW(current, new SWIGTYPE_p_p_fdt_resbufW(slot, false), 32));
            Assert.Equal("G1Profile", current.Split('\0')[0]);
            fdt_resbufW names = new fdt_resbufW(Marshal.ReadIntPtr(slot), false);
            bool listed = false;
            // The whole list is walked because the profile's position in it is not checked.
            for (fdt_resbufW n = names; n != null; n = n.rbnext) listed |= n.resval.rstring == "G1Profile";
            Assert.True(listed);
            api.fdt_relrbW(names);

            fdt_resbufA size = api.fdt_newrbA(RALVENORGlobals.RTREAL);
            size.resval.rreal = 2.5;
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setpreferenceA("G1Display", "CursorSize", size));
            // The section and key are read back in lowercase, so the lookup ignores case.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getpreferenceW("g1display", "cursorsize", new SWIGTYPE_p_p_fdt_resbufW(slot, false)));
            fdt_resbufW got = new fdt_resbufW(Marshal.ReadIntPtr(slot), false);
            Assert.Equal(2.5, got.resval.rreal);
            api.fdt_relrbW(got);
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getpreferenceA("G1Display", "G1None", new SWIGTYPE_p_p_fdt_resbufA(slot, false)));
            api.fdt_relrbA(size);
            Marshal.FreeHGlobal(slot);

            // The configuration is the host's INI file.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setconfintW("G1Section", "Count", 12));
            // Reading ignores case, and a missing key returns the default passed in, here -1.
            Assert.Equal(12, api.fdt_getconfintA("g1section", "count", -1));
            Assert.Equal(-1, api.fdt_getconfintA("G1Section", "G1None", -1));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setconfstringA("G1Section", "Name", "plan"));
            string text = new string(' ', 32);
            // The return value is the length of the text written, 4 for "plan".
            Assert.Equal(4, api.fdt_getconfstringW("G1Section", "Name", "none", text, 32));
            Assert.Equal("plan", text.Split('\0')[0]);
            string ini = new string(' ', 256);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getininameW(ini, 256));
            // The INI path is read from the buffer up to its '\0' terminator.
            Assert.Contains("Name=plan", System.IO.File.ReadAllText(ini.Split('\0')[0]));
        }

        [Fact]
        public void R5_ValueOfAnotherTypeRejected()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            fdt_resbufA value = api.fdt_newrbA(RALVENORGlobals.RTSTR);
            value.resval.rstring = "1.5";
            // USERR2 rejects a string value with RTREJ, while an unknown variable gives RTERROR.
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_setvarA("USERR2", value));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_setvarA("G1NOSUCHVAR", value));
            api.fdt_relrbA(value);

            fdt_resbufA point = api.fdt_newrbA(RALVENORGlobals.RTPOINT);
            point.resval.rpoint = new double[] { 4, 5, 9 };
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setvarA("LASTPOINT", point));
            // The same buffer receives the value back. A 2D point (4,5,9) is stored as a 3D point
            // with z 0.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getvarA("LASTPOINT", point));
            Assert.Equal(RALVENORGlobals.RT3DPOINT, point.restype);
            Assert.Equal(new double[] { 4, 5, 0 }, point.resval.rpoint);
            api.fdt_relrbA(point);
        }
    }
}

using System;
using System.Runtime.InteropServices;
using RALRETOR;
using Xunit;

namespace Tests
{
    public class RalretorG1Tests
    {
        // The host's side: its LISP calls an external function and takes the value it returned; it
        // echoes the last command line it ran.
        [DllImport("RALVENOR")]
        private static extern int HostCallExternalFunction(string name, IntPtr args);

        [DllImport("RALVENOR")]
        private static extern IntPtr HostExternalFunctionResult();

        [DllImport("RALVENOR")]
        private static extern string HostLastCommand();

        [Fact]
        public void R2_Registration()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_regappW("G1_APP"));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_regappA("g1_app"));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_regappA("G1 APP"));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_registerA("c:g1sum", "G1Sum"));

            fdt_resbufA args = api.fdt_newrbA(RALVENORGlobals.RTREAL);
            args.resval.rreal = 2.5;
            args.rbnext = api.fdt_newrbA(RALVENORGlobals.RTSHORT);
            args.rbnext.resval.rint = 4;
            Assert.Equal(RALVENORGlobals.RTNORM, HostCallExternalFunction("C:G1SUM", fdt_resbufA.getCPtr(args).Handle));
            api.fdt_relrbA(args);

            fdt_resbufW got = api.fdt_getargsW();
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_retreal(got.resval.rreal + got.rbnext.resval.rint));
            api.fdt_relrbW(got);
            fdt_resbufA result = new fdt_resbufA(HostExternalFunctionResult(), false);
            Assert.Equal(RALVENORGlobals.RTREAL, result.restype);
            Assert.Equal(6.5, result.resval.rreal);

            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_unregisterW("C:G1SUM"));
            Assert.Equal(RALVENORGlobals.RTERROR, HostCallExternalFunction("c:g1sum", IntPtr.Zero));
        }

        [Fact]
        public void R2_BadFunctionNamesRefused()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_registerW("g1 f", "G1F"));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_registerA("12", "G1F"));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_unregisterA("g1neverregistered"));
        }

        [Fact]
        public void R3_ResultBuffers()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            fdt_resbufW list = api.fdt_newrbW(RALVENORGlobals.RTSTR);
            list.resval.rstring = "Wänd";
            fdt_u_valW value = new fdt_u_valW();
            value.rpoint = new double[] { 1, 2, 3 };
            Assert.Equal(RALVENORGlobals.RTNORM, api.AddResBuf(list, RALVENORGlobals.RT3DPOINT, value));
            value.rbinary.buf = "bin";
            value.rbinary.clen = 3;
            Assert.Equal(RALVENORGlobals.RTNORM, api.AddResBuf(list, 1004, value)); // group code of a binary chunk

            fdt_resbufA a = api.ConvertToA(list);
            Assert.Equal(RALVENORGlobals.RTSTR, a.restype);
            Assert.Equal("Wänd", a.resval.rstring);
            Assert.Equal(new double[] { 1, 2, 3 }, a.rbnext.resval.rpoint);
            Assert.Equal("bin", a.rbnext.rbnext.resval.rbinary.buf);
            Assert.Equal(3, a.rbnext.rbnext.resval.rbinary.clen);

            fdt_resbufW first = api.ConvertToW(a, 1);
            Assert.Null(first.rbnext);
            Assert.True(RALVENORGlobals.IsEqual(new CFxString(first.resval.rstring), new CFxString(a.resval.rstring)));
            Assert.True(RALVENORGlobals.IsNotEqual(new CFxString(first.resval.rstring), new CFxString("Wand")));

            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            Assert.Equal(RALVENORGlobals.RTNORM, CFxAPI.GetResBuf(list, RALVENORGlobals.RT3DPOINT, new SWIGTYPE_p_p_fdt_resbufW(slot, false)));
            Assert.Equal(3, new fdt_resbufW(Marshal.ReadIntPtr(slot), false).resval.rpoint[2]);
            Marshal.FreeHGlobal(slot);

            fdt_resbufA t = api.fdt_buildlistA(RALVENORGlobals.RTT);
            Assert.Equal(RALVENORGlobals.RTT, t.restype);
            Assert.Null(t.rbnext);
            api.fdt_relrbA(t);
            api.fdt_relrbW(first);
            api.fdt_relrbA(a);
            api.fdt_relrbW(list);
        }

        [Fact]
        public void R3_MissingTypeOrValue()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            fdt_resbufW list = api.fdt_newrbW(RALVENORGlobals.RTSHORT);
            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            Assert.Equal(RALVENORGlobals.RTERROR, CFxAPI.GetResBuf(list, RALVENORGlobals.RTREAL, new SWIGTYPE_p_p_fdt_resbufW(slot, false)));
            Assert.Equal(IntPtr.Zero, Marshal.ReadIntPtr(slot));
            Marshal.FreeHGlobal(slot);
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
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_invoke_lispA("(setq g1area (* g1width 4))", new SWIGTYPE_p_p_fdt_resbufA(slot, false)));
            api.fdt_relrbA(new fdt_resbufA(Marshal.ReadIntPtr(slot), false));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getsymW("G1AREA", new SWIGTYPE_p_p_fdt_resbufW(slot, false)));
            fdt_resbufW area = new fdt_resbufW(Marshal.ReadIntPtr(slot), false);
            Marshal.FreeHGlobal(slot);
            Assert.Equal(6.0, area.resval.rreal);

            fdt_resbufW cmd = api.fdt_newrbW(RALVENORGlobals.RTSTR);
            cmd.resval.rstring = "_CIRCLE";
            cmd.rbnext = api.fdt_newrbW(RALVENORGlobals.RTPOINT);
            cmd.rbnext.resval.rpoint = new double[] { 1, 2, 0 };
            cmd.rbnext.rbnext = area;
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_cmdW(cmd));
            Assert.Equal("_CIRCLE 1,2 6", HostLastCommand());
            api.fdt_relrbW(cmd);

            CFxEvalModeHandler eval = RALVENORGlobals.GetFxSystemServices().GetFxEvalModeHandler();
            Assert.True(eval.DoEvalMode());
            Assert.False(eval.DoEvalMode());
            Assert.True(eval.UndoEvalMode());
        }

        [Fact]
        public void R4_BadExpressionsAndCommandsRefused()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            var result = new SWIGTYPE_p_p_fdt_resbufA(slot, false);
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_invoke_lispA("(g1nosuchfunction 1)", result));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_invoke_lispA("(/ 1 0)", result));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_invoke_lispA("(+ 1 2", result));
            Marshal.FreeHGlobal(slot);

            fdt_resbufA value = api.fdt_newrbA(RALVENORGlobals.RTREAL);
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_putsymA("g1 bad", value));
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_cmdA(value));
            api.fdt_relrbA(value);
        }

        [Fact]
        public void R5_SystemVariables()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            fdt_resbufW set = api.fdt_newrbW(RALVENORGlobals.RTSHORT);
            set.resval.rint = 42;
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setvarW("useri3", set));
            fdt_resbufA got = api.fdt_newrbA(RALVENORGlobals.RTNONE);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getvarA("USERI3", got));
            Assert.Equal(RALVENORGlobals.RTSHORT, got.restype);
            Assert.Equal(42, got.resval.rint);
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getvarA("G1NOSUCHVAR", got));

            string buffer = new string(' ', 32);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setenvA("G1Env", "on"));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getenvW("g1env", "", "", 32, buffer));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getenvA("G1NoEnv", "", "", 32, buffer));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setcfgW("AppData/G1/Mode", "2"));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getcfgA("AppData/G1/Mode", buffer, 32));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getcfgA("AppData/G1/None", buffer, 32));
            api.fdt_relrbW(set);
            api.fdt_relrbA(got);
        }

        [Fact]
        public void R5_ValueOfAnotherTypeRejected()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            fdt_resbufA value = api.fdt_newrbA(RALVENORGlobals.RTSTR);
            value.resval.rstring = "1.5";
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_setvarA("USERR2", value));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_setvarA("G1NOSUCHVAR", value));
            api.fdt_relrbA(value);

            fdt_resbufA point = api.fdt_newrbA(RALVENORGlobals.RTPOINT);
            point.resval.rpoint = new double[] { 4, 5, 9 };
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setvarA("LASTPOINT", point));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getvarA("LASTPOINT", point));
            Assert.Equal(RALVENORGlobals.RT3DPOINT, point.restype);
            Assert.Equal(new double[] { 4, 5, 0 }, point.resval.rpoint);
            api.fdt_relrbA(point);
        }
    }
}

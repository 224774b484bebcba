/*
 * Tests drive the RALRETOR wrapper classes from two sides. The managed side calls the wrapped API:
 * the document manager, modules, editor and device reactors, the FXAPI hooks, system services and
 * preference pages. P/Invoke entry points in the RALVENOR library act as the host: they create
 * native objects, fire events and return logs of what reached them. Managed subclasses of the
 * reactor and module classes record each callback in a list, so a test can compare its own record
 * with the host's log. Tests share process-wide state through RALVENORGlobals, so some record a
 * starting document count and check that it comes back.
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
    public class RalretorDocumentsAndReactorsTests
    {
        // What the host does on its own: hand objects in, load modules, run commands, change options.
        [DllImport("RALVENOR")] static extern IntPtr HostCreateDocumentManagerReactor();
        /// <summary>
        /// Returns the host reactor's record with one event per line, each ended by a newline; R19
        /// trims the last newline and splits on the rest.
        /// </summary>
        [DllImport("RALVENOR")] static extern string HostDocumentManagerReactorLog(IntPtr reactor);
        [DllImport("RALVENOR")] static extern int HostLoadModule(IntPtr module);
        [DllImport("RALVENOR")] static extern int HostUnloadModule(IntPtr module);
        [DllImport("RALVENOR")] static extern string HostModuleName(IntPtr module);
        /// <summary>
        /// The command name goes as a UTF-16 string. The other string arguments here use default
        /// marshalling, which is ANSI because no CharSet is set.
        /// </summary>
        [DllImport("RALVENOR")] static extern int HostRunCommand([MarshalAs(UnmanagedType.LPWStr)] string name);
        [DllImport("RALVENOR")] static extern string HostTakeCommandLine();
        [DllImport("RALVENOR")] static extern IntPtr HostCreatePreferences(string page);
        [DllImport("RALVENOR")] static extern int HostSetPreferenceNumber(IntPtr page, string name, long value);
        [DllImport("RALVENOR")] static extern IntPtr HostCreateVectorizeDevice();
        [DllImport("RALVENOR")] static extern int HostQueueMouse(int button, double x, double y, double z);
        /// <summary>
        /// The rectangle is left, bottom, right, top in device coordinates;
        /// R30_ViewsRedrawsAndRegens places two views side by side at x 0–400 and 400–800.
        /// </summary>
        [DllImport("RALVENOR")] static extern IntPtr HostCreateView(IntPtr device, short cadWindowId, int left, int bottom, int right, int top, uint paperSpaceOverall);
        [DllImport("RALVENOR")] static extern int HostAddView(IntPtr device, IntPtr view);
        [DllImport("RALVENOR")] static extern int HostDestroyView(IntPtr device, IntPtr view);
        [DllImport("RALVENOR")] static extern IntPtr HostCreateLine(double[] start, double[] end);
        [DllImport("RALVENOR")] static extern int HostEntityDrawModes(IntPtr entity);
        [DllImport("RALVENOR")] static extern string HostModuleLog(IntPtr module);
        [DllImport("RALVENOR")] static extern string HostEditorReactorLog(IntPtr reactor);
        [DllImport("RALVENOR")] static extern string HostDeviceReactorLog(IntPtr reactor);
        [DllImport("RALVENOR")] static extern string HostLastCommand();
        [DllImport("RALVENOR")] static extern void HostQueueFileChoice(string names);
        [DllImport("RALVENOR")] static extern void HostQueueMessageBoxAnswer(int button);
        /// <summary>
        /// The password goes as UTF-16 and the drawing name as ANSI. GetPassword later matches the
        /// password against that drawing name.
        /// </summary>
        [DllImport("RALVENOR")] static extern void HostSetDrawingPassword(string drawing, [MarshalAs(UnmanagedType.LPWStr)] string password);
        /// <summary>
        /// Returns one value and fills five outputs; R27 reads them after DisableUI and
        /// ExitApplication to see what the host's window was told.
        /// </summary>
        [DllImport("RALVENOR")] static extern uint HostWindowState(out uint ribbon, out uint ui, out uint commandWindow, out uint documentWindows, out int exitCode);

        /// <summary>
        /// point and pickPoint arrive as native pointers; R24_Hooks copies three doubles out of
        /// point.
        /// </summary>
        delegate int MouseHook(int message, IntPtr point, IntPtr pickPoint);
        /// <summary>
        /// The tests never read name; each EntityHook just returns RTNORM or counts its calls.
        /// </summary>
        delegate int EntityHook(IntPtr name);

        /// <summary>
        /// Two proxies of one native document are different managed objects, so tests compare
        /// native pointers instead of proxy references.
        /// </summary>
        static IntPtr Handle(CFxDocument document) => CFxDocument.getCPtr(document).Handle;

        /// <summary>
        /// Records lifecycle calls in the order they arrive. _event also calls the base, so the
        /// host still logs each event and an unknown event gets the base's result.
        /// </summary>
        class RecordingModule : CFxModule
        {
            public readonly List<string> Calls = new List<string>();
            public override void initApp() { Calls.Add("initApp"); }
            public override void uninitApp() { Calls.Add("uninitApp"); }
            public override int _event(ModuleEvent e) { Calls.Add(e.ToString()); return base._event(e); }
            public override string moduleName() { return "G6Module"; }
        }

        /// <summary>
        /// Constructing this watcher is enough to receive callbacks, because no test registers it.
        /// Commands keeps the native pointer of each command so a start and its end can be matched.
        /// </summary>
        class CommandWatcher : CFxEditorReactor
        {
            public readonly List<string> Calls = new List<string>();
            public readonly List<IntPtr> Commands = new List<IntPtr>();
            public override void commandWillStart(OdEdCommand pCommand, OdEdCommandContext pCmdCtx) { Calls.Add("willStart"); Commands.Add(OdRxObject.getCPtr(pCommand).Handle); }
            public override void commandEnded(OdEdCommand pCommand, OdEdCommandContext pCmdCtx) { Calls.Add("ended"); Commands.Add(OdRxObject.getCPtr(pCommand).Handle); }
            public override void selectionSetCreated(CFxSelectionSet pSS) { Calls.Add("setCreated"); }
            public override void selectionSetDestroyed(CFxSelectionSet pSS) { Calls.Add("setDestroyed"); }
            /// <summary>
            /// Also calls the base. R23_SelectionSetsAndSaves expects the host's log for this
            /// reactor to show the same save, with the file type and version as numbers.
            /// </summary>
            public override void beginSaveEx(CFxDatabase pDb, CFxString sFileName, CFxFileData.FileType iFileType, int iFileVersion) { Calls.Add("save " + sFileName.c_str() + " " + iFileType); base.beginSaveEx(pDb, sFileName, iFileType, iFileVersion); }
        }

        class UpdateWatcher : CFxDeviceReactor
        {
            public readonly List<string> Calls = new List<string>();
            public override void UpdateStarted() { Calls.Add("started"); }
            public override void UpdateFinished() { Calls.Add("finished"); }
        }

        /// <summary>
        /// Only RegenStarted calls the base. The host log in R30_ViewsRedrawsAndRegens has no
        /// ViewAdded or RedrawFinished line, but events that are not overridden do reach it.
        /// </summary>
        class ViewWatcher : CFxDeviceReactor
        {
            public readonly List<string> Calls = new List<string>();
            public override void ViewAdded(CFxView pView) { Calls.Add("added"); }
            public override void RegenStarted() { Calls.Add("regen"); base.RegenStarted(); }
            public override void RedrawFinished() { Calls.Add("redrawn"); }
        }

        [Fact]
        public void R19_DocumentManager()
        {
            CFxDocumentManager manager = RALVENORGlobals.GetFxSystemServices().GetFxDocumentManager();
            // The reactor is made by the host and wrapped with cMemoryOwn false, so the managed
            // proxy does not own it and its log can still be read after RemoveReactor.
            IntPtr reactorPtr = HostCreateDocumentManagerReactor();
            CFxDocumentManagerReactor reactor = new CFxDocumentManagerReactor(reactorPtr, false);
            // GetTempFileName creates an empty file, so OpenDocument has an existing path to open.
            string path = Path.GetTempFileName();
            ushort before = manager.GetDocumentCount();
            manager.AddReactor(reactor);
            CFxDocument drawing = manager.NewDocument(new CFxString(""));
            CFxDocument opened = manager.OpenDocument(new CFxString(path), (OdCodePageId)0);
            // Each new or opened document adds one to the count. Opening makes that document
            // active, and a new document takes the next index, here before.
            Assert.Equal(before + 2, manager.GetDocumentCount());
            Assert.Equal(Handle(opened), Handle(manager.GetActiveDocument()));
            Assert.Equal(Handle(opened), Handle(manager.GetDocumentByFileName(new CFxString(path))));
            Assert.Equal(Handle(drawing), Handle(manager.GetDocumentByIndex(before)));
            Assert.NotNull(manager.CreateDocumentIterator());
            manager.SetActiveDocument(drawing);
            manager.CloseDocument(opened);
            // After CloseDocument, the file name no longer finds a document: GetDocumentByFileName
            // gives null rather than a closed proxy.
            Assert.Null(manager.GetDocumentByFileName(new CFxString(path)));
            manager.RemoveReactor(reactor);
            // Reactor removed first, so making and closing this document and closing drawing add
            // nothing to the log.
            CFxDocument named = manager.NewDocument(new CFxString(""), null, null, new CFxString("site.dwg"));
            Assert.Equal(Handle(named), Handle(manager.GetDocumentByFileName(new CFxString("site.dwg"))));
            manager.CloseDocument(named);
            manager.CloseDocument(drawing);
            Assert.Equal(before, manager.GetDocumentCount());
            string[] told = HostDocumentManagerReactorLog(reactorPtr).TrimEnd('\n').Split('\n');
            Assert.Equal(6, told.Length);
            Assert.Equal("documentCreated " + path, told[2]);
            Assert.Equal("documentActivated " + path, told[3]);
            Assert.Equal(told[1], told[4]);
            Assert.Equal("documentToBeDestroyed " + path, told[5]);
            File.Delete(path);
        }

        [Fact]
        public void DocumentManager_OpensOnlyWhatExists()
        {
            CFxDocumentManager manager = RALVENORGlobals.GetFxSystemServices().GetFxDocumentManager();
            ushort before = manager.GetDocumentCount();
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dwg");
            // A path that does not exist gives null from OpenDocument, and also from NewDocument
            // as its first argument, while the empty string in R19 succeeds. Neither call changes
            // the count.
            Assert.Null(manager.OpenDocument(new CFxString(missing), (OdCodePageId)0));
            Assert.Null(manager.NewDocument(new CFxString(missing)));
            // An index one past the last document gives null rather than throwing.
            Assert.Null(manager.GetDocumentByIndex(before));
            Assert.Equal(before, manager.GetDocumentCount());
        }

        [Fact]
        public void R22_ModuleCallbacks()
        {
            RecordingModule module = new RecordingModule();
            // The module's native pointer is what the host loads, names and logs, and what queryX
            // returns for its own class.
            IntPtr native = CFxModule.getCPtr(module).Handle;
            Assert.Equal(RALVENORGlobals.RTNORM, HostLoadModule(native));
            Assert.Equal("G6Module", HostModuleName(native));
            Assert.Equal(RALVENORGlobals.RTNORM, HostUnloadModule(native));
            // Load calls initApp before the kInitApp event; unload sends kUnloadApp before
            // uninitApp.
            Assert.Equal(new[] { "initApp", "kInitApp", "kUnloadApp", "uninitApp" }, module.Calls);
            // One line per event, written by the base _event that RecordingModule passes each
            // event to.
            Assert.Equal("_event 1\n_event 2\n", HostModuleLog(native));
            // 99 is outside the enum; the base answers it with RTERROR.
            Assert.Equal(RALVENORGlobals.RTERROR, module._event((CFxModule.ModuleEvent)99));
            Assert.Equal(native, OdRxObject.getCPtr(module.queryX(CFxModule.desc())).Handle);
            // Asking for an unrelated class gives null, not an error.
            Assert.Null(module.queryX(CFxVectorizeDevice.desc()));
            module.Dispose();
        }

        [Fact]
        public void R23_EditorReactorCallbacks()
        {
            CommandWatcher watcher = new CommandWatcher();
            Assert.Equal(RALVENORGlobals.RTNORM, HostRunCommand("LINE"));
            // One command gives exactly one willStart and one ended, for the same native command
            // object.
            Assert.Equal(new[] { "willStart", "ended" }, watcher.Calls);
            Assert.NotEqual(IntPtr.Zero, watcher.Commands[0]);
            Assert.Equal(watcher.Commands[0], watcher.Commands[1]);
            // After Dispose the watcher hears nothing, so CIRCLE leaves the count at 2.
            watcher.Dispose();
            HostRunCommand("CIRCLE");
            Assert.Equal(2, watcher.Calls.Count);
        }

        [Fact]
        public void R23_SelectionSetsAndSaves()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            CommandWatcher watcher = new CommandWatcher();
            // Room for two pointers, wrapped without ownership; the test frees it itself after the
            // watcher is disposed.
            SWIGTYPE_p_uintptr_t name = new SWIGTYPE_p_uintptr_t(Marshal.AllocHGlobal(2 * IntPtr.Size), false);
            // Creating the set and then freeing it by its name produce setCreated and
            // setDestroyed, in that order.
            Assert.Equal(RALVENORGlobals.RTNORM, CFxAPI.GetSSName(RALVENORGlobals.CreateSelectionSet(null), name));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_ssfree(name));
            string path = Path.GetTempFileName();
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_flxnewA(path, null));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_flxsaveasA(path));
            api.fdt_flxclose(0);
            // The managed side sees the file type by enum name, kFlx; the host log below shows it
            // as a number.
            Assert.Equal(new[] { "setCreated", "setDestroyed", "save " + path + " kFlx" }, watcher.Calls);
            Assert.Equal("beginSaveEx " + path + " 3 0\n", HostEditorReactorLog(CFxEditorReactor.getCPtr(watcher).Handle));
            watcher.Dispose();
            Marshal.FreeHGlobal(SWIGTYPE_p_uintptr_t.getCPtr(name).Handle);
            File.Delete(path);
        }

        [Fact]
        public void R24_Hooks()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            double[] heard = new double[3];
            // The hook copies the three doubles at point into heard and returns message unchanged.
            MouseHook mouse = (message, point, pickPoint) => { Marshal.Copy(point, heard, 0, 3); return message; };
            EntityHook entity = name => RALVENORGlobals.RTNORM;
            // Function pointers for the delegates are wrapped without ownership; the delegates
            // must stay reachable until the hooks are removed, hence the GC.KeepAlive calls at the
            // end.
            SWIGTYPE_p_f_int_a_3__q_const__double_a_3__q_const__double__int mouseFn = new SWIGTYPE_p_f_int_a_3__q_const__double_a_3__q_const__double__int(Marshal.GetFunctionPointerForDelegate(mouse), false);
            SWIGTYPE_p_f_a_2__q_const__uintptr_t__int entityFn = new SWIGTYPE_p_f_a_2__q_const__uintptr_t__int(Marshal.GetFunctionPointerForDelegate(entity), false);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setmousehook(mouseFn, 1));
            Assert.Equal(1, api.fdt_ismousehook());
            // The live hook hears a click of its button, and takes it.
            Assert.Equal(0, HostQueueMouse(RALVENORGlobals.MCB_LBUTTON, 7, 8, 0));
            Assert.Equal(new double[] { 7, 8, 0 }, heard);
            // Each kind of hook is set, then checked through its is-function (1 while set), then
            // removed and checked again (0).
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_delmousehook());
            Assert.Equal(0, api.fdt_ismousehook());
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setselecthookA(entityFn, "g6app"));
            Assert.Equal(1, api.fdt_isselecthook());
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_delselecthook(entityFn));
            Assert.Equal(0, api.fdt_isselecthook());
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setdbmodhookW(entityFn, "g6app"));
            Assert.Equal(1, api.fdt_isdbmodhook());
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_purgedbmodhooklist());
            Assert.Equal(0, api.fdt_isdbmodhook());
            // Unlike a null mouse or select hook, which Hooks_RefuseWhatIsNotThere shows give
            // RTERROR, a null preselect is accepted.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setpreselect(null));
            GC.KeepAlive(mouse);
            GC.KeepAlive(entity);
        }

        [Fact]
        public void R24_HooksAreCalled()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            List<int> changes = new List<int>();
            int selections = 0;
            EntityHook dbmod = name => { changes.Add(api.fdt_entmod_type()); return RALVENORGlobals.RTNORM; };
            EntityHook select = name => { selections++; return RALVENORGlobals.RTNORM; };
            SWIGTYPE_p_f_a_2__q_const__uintptr_t__int dbmodFn = new SWIGTYPE_p_f_a_2__q_const__uintptr_t__int(Marshal.GetFunctionPointerForDelegate(dbmod), false);
            SWIGTYPE_p_f_a_2__q_const__uintptr_t__int selectFn = new SWIGTYPE_p_f_a_2__q_const__uintptr_t__int(Marshal.GetFunctionPointerForDelegate(select), false);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setdbmodhookA(dbmodFn, "g6app"));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setselecthookA(selectFn, "g6app"));
            // Builds a two-item list: type code 0 with the entity name "POINT", then code 10 with
            // its location (950, 950, 0), the DXF group codes for entity type and first point.
            fdt_resbufA point = api.fdt_newrbA(0), at = api.fdt_newrbA(10);
            point.resval.rstring = "POINT";
            at.resval.rpoint = new double[] { 950, 950, 0 };
            point.rbnext = at;
            // Two 16-byte buffers that entlast and ssget fill with an entity name and a
            // selection-set name.
            SWIGTYPE_p_uintptr_t e = new SWIGTYPE_p_uintptr_t(Marshal.AllocHGlobal(16), false), ss = new SWIGTYPE_p_uintptr_t(Marshal.AllocHGlobal(16), false);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entmakeA(point));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entlast(e));
            // "L" selects the last entity; the call returns 1 here, not RTNORM.
            Assert.Equal(1, api.fdt_ssgetA("L", IntPtr.Zero, null, null, ss));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entmod_dbhookA(api.fdt_entgetA(e)));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_entdel(e));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_deldbmodhook(dbmodFn));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_delselecthook(selectFn));
            // Across entmake, entmod and entdel the dbmod hook ran twice, reading fdt_entmod_type
            // as 1 and then 3; the select hook ran once.
            Assert.Equal(new[] { 1, 3 }, changes);
            Assert.Equal(1, selections);
            GC.KeepAlive(dbmod);
            GC.KeepAlive(select);
        }

        [Fact]
        public void Hooks_RefuseWhatIsNotThere()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            EntityHook entity = name => RALVENORGlobals.RTNORM;
            SWIGTYPE_p_f_a_2__q_const__uintptr_t__int entityFn = new SWIGTYPE_p_f_a_2__q_const__uintptr_t__int(Marshal.GetFunctionPointerForDelegate(entity), false);
            // Relies on no hook being set when the test starts: the R24 tests remove every hook
            // they set before they finish.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_setmousehook(null, 1));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_delmousehook());
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_setselecthookA(null, "g6app"));
            // Removing a select hook that was never set fails as well.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_delselecthook(entityFn));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_delselecthookex());
            GC.KeepAlive(entity);
        }

        [Fact]
        public void R27_SystemServices()
        {
            CFxSystemServices services = RALVENORGlobals.GetFxSystemServices();
            // Drains any output left by earlier tests, so the next read holds only this test's
            // text.
            HostTakeCommandLine();
            services.Write(new CFxString("Hello, "));
            services.WriteLine(new CFxString("world"));
            // Write adds no newline; WriteLine adds one.
            Assert.Equal("Hello, world\n", HostTakeCommandLine());
            string dir = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(dir, "g6.txt"), "");
            services.SetInitialDirPath(CFxSystemServices.InitialDir.kDirOpen, new CFxString(dir));
            CFxString initialDir = new CFxString("");
            services.GetInitialDirPath(CFxSystemServices.InitialDir.kDirOpen, initialDir);
            Assert.Equal(dir, initialDir.c_str());
            // FindFile looks in the open-dialog folder set above and returns a full path; a
            // missing file gives an empty string, not null.
            Assert.Equal(Path.Combine(dir, "g6.txt"), services.FindFile(new CFxString("g6.txt")).c_str());
            Assert.Equal("", services.FindFile(new CFxString("g6-missing.txt")).c_str());
            Assert.True(services.IsValidFileName(new CFxString("plan.dwg")));
            // A name containing '?' is rejected.
            Assert.False(services.IsValidFileName(new CFxString("plan?.dwg")));
            services.SetSystemCodepage((OdCodePageId)30);
            Assert.Equal(30, (int)services.GetSystemCodepage());
            services.SetUserBreak();
            // SetUserBreak() with no argument turns the break on.
            Assert.True(services.userBreak());
            services.SetUserBreak(false);
            Assert.False(services.userBreak());
            IntPtr version = Marshal.AllocHGlobal(4 * sizeof(int));
            Assert.True(services.GetVersion(new SWIGTYPE_p_int(version, false), new SWIGTYPE_p_int(version + 4, false), new SWIGTYPE_p_int(version + 8, false), new SWIGTYPE_p_int(version + 12, false)));
            Assert.Equal($"{Marshal.ReadInt32(version)}.{Marshal.ReadInt32(version, 4)}.{Marshal.ReadInt32(version, 8)}.{Marshal.ReadInt32(version, 12)}", services.GetVersion().c_str());
            Marshal.FreeHGlobal(version);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void R27_CommandsDialogsAndHostObjects()
        {
            CFxSystemServices services = RALVENORGlobals.GetFxSystemServices();
            // A LISP expression sent to the host comes back as the SDK's result buffer; a command runs.
            Teigha.TD.OdResBuf value = services.SendStringToExecute(new CFxString("(* 2.5 4)"));
            // Reads the pointer stored IntPtr.Size bytes into the native result buffer and wraps
            // it without ownership as the first item of the result.
            fdt_resbufW result = new fdt_resbufW(Marshal.ReadIntPtr(Teigha.TD.OdResBuf.getCPtr(value).Handle, IntPtr.Size), false);
            Assert.Equal(RALVENORGlobals.RTREAL, result.restype);
            // (* 2.5 4) evaluates to 10 and comes back typed as a real.
            Assert.Equal(10, result.resval.rreal);
            // A command string gives null and reaches the host word for word; an expression that
            // fails to evaluate also gives null.
            Assert.Null(services.SendStringToExecute(new CFxString("LINE 0,0 3,4")));
            Assert.Equal("LINE 0,0 3,4", HostLastCommand());
            Assert.Null(services.SendStringToExecute(new CFxString("(* 2 \"x\")")));
            // What the user picks in the host's dialogs.
            string dir = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(dir, "plan.dwg"), "");
            // The queued choice has no extension; the dialog adds the default "dwg" and the
            // folder, giving dir/plan.dwg.
            HostQueueFileChoice("plan");
            CFxString chosen = new CFxString("");
            Assert.Equal(RALVENORGlobals.RTNORM, services.FileDialog(null, chosen, null, CFxUserIO.FileNameType.eOpen, new CFxString("Open"), new CFxString("dwg"), new CFxString("Drawings|*.dwg"), new CFxString(dir)));
            Assert.Equal(Path.Combine(dir, "plan.dwg"), chosen.c_str());
            HostQueueMessageBoxAnswer(7);
            // MessageBox returns the answer the host queued, here 7.
            Assert.Equal(7, services.MessageBox(new CFxString("Save changes?"), new CFxString("G6"), 4));
            HostSetDrawingPassword("secret.dwg", "open sesame");
            string password = null;
            Assert.True(services.GetPassword(new CFxString("secret.dwg"), false, ref password));
            Assert.Equal("open sesame", password);
            // A drawing with no password set gives false.
            Assert.False(services.GetPassword(new CFxString("plain.dwg"), false, ref password));
            // Fonts are the ones in the shape folder.
            File.WriteAllText(Path.Combine(dir, "txt.shx"), "");
            File.WriteAllText(Path.Combine(dir, "arial.ttf"), "");
            services.SetInitialDirPath(CFxSystemServices.InitialDir.kDirLoadShape, new CFxString(dir));
            IntPtr fonts = SWIGTYPE_p_OdArrayT_CFxString_OdObjectsAllocatorT_CFxString_t_t.getCPtr(services.GetAvailableFonts(CFxSystemServices.FontType.eFontsSHX)).Handle;
            // The native font array holds a 32-bit count at offset 0 and, at offset 8, a pointer
            // to the elements; the first pointer in an element is a UTF-8 string. The SHX filter
            // leaves out arial.ttf, so the count is 1.
            Assert.Equal(1, Marshal.ReadInt32(fonts));
            Assert.Equal("txt.shx", Marshal.PtrToStringUTF8(Marshal.ReadIntPtr(Marshal.ReadIntPtr(fonts, 8))));
            // The host's window and its own objects.
            services.DisableUI(true, false);
            services.ExitApplication(3);
            Assert.Equal(1u, HostWindowState(out uint ribbon, out uint ui, out uint commandWindow, out uint documentWindows, out int exitCode));
            // ribbon is not checked; ui and documentWindows are 0, commandWindow is 1, and the
            // exit code is the 3 given to ExitApplication.
            Assert.Equal((0u, 1u, 0u, 3), (ui, commandWindow, documentWindows, exitCode));
            Assert.NotNull(services.CreateGeometryClipper());
            // With these arguments, CreateDrawablePreview gives a proxy whose native pointer is
            // zero, not a null proxy.
            Assert.Equal(IntPtr.Zero, SWIGTYPE_p_OdSmartPtrT_CFxRasterImage_t.getCPtr(services.CreateDrawablePreview(0, 10, null, null, null)).Handle);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void R29_Preferences()
        {
            IntPtr page = HostCreatePreferences("PackAndGo");
            // The page is made by the host and wrapped without ownership.
            CFxPreferencesPackAndGo packAndGo = new CFxPreferencesPackAndGo(page, false);
            packAndGo.SetBindXRef(true);
            packAndGo.SetDestFolder(new CFxString("/work/out"));
            Assert.True(packAndGo.GetBindXRef());
            Assert.False(packAndGo.GetPurgeDatabase());
            Assert.Equal("/work/out", packAndGo.GetDestFolder().c_str());
            // A value set by the host is what the getter returns, so getters read the host's
            // storage, not a managed copy.
            Assert.Equal(RALVENORGlobals.RTNORM, HostSetPreferenceNumber(page, "PackageType", 2));
            Assert.Equal(2, packAndGo.GetPackageType());
            IntPtr displayPage = HostCreatePreferences("Display");
            CFxPreferencesDisplay display = new CFxPreferencesDisplay(displayPage, false);
            display.SetTextFont(new CFxString("Courier"));
            display.SetRibbonMinimizedMode(true);
            HostSetPreferenceNumber(displayPage, "ModelCrosshairColor", 0xFFFFFF);
            Assert.Equal("Courier", display.GetTextFont().c_str());
            Assert.True(display.GetRibbonMinimizedMode());
            Assert.Equal(0xFFFFFFu, display.GetModelCrosshairColor());
            int lines = 500;
            // These setters take their value as out parameters; the test assigns the variable
            // first, and the getter returning 500 shows the setter read that value.
            display.SetHistoryLines(out lines);
            ushort bindType = 1;
            packAndGo.SetBindType(out bindType);
            Assert.Equal(500, display.GetHistoryLines());
            Assert.Equal(1, packAndGo.GetBindType());
            uint textColor = 0x00FF00;
            display.SetTextWinTextColor(out textColor);
            Assert.Equal(0x00FF00u, display.GetTextWinTextColor());
        }

        [Fact]
        public void R30_DeviceReactor()
        {
            // Wrapped without ownership, unlike R30_ViewsRedrawsAndRegens, which owns its device
            // and disposes it.
            CFxVectorizeDevice device = new CFxVectorizeDevice(HostCreateVectorizeDevice(), false);
            UpdateWatcher watcher = new UpdateWatcher();
            device.AddDeviceReactor(watcher);
            device.Update(800, 600, true);
            // Each Update raises one started and one finished while the reactor is attached; the
            // width and height come from the Update arguments.
            Assert.Equal(new[] { "started", "finished" }, watcher.Calls);
            Assert.Equal(800, device.GetDeviceWidth());
            Assert.Equal(600, device.GetDeviceHeight());
            device.RemoveDeviceReactor(watcher);
            device.Update(1024, 768, false);
            // Once the reactor is removed, Update still resizes the device but adds no calls.
            Assert.Equal(2, watcher.Calls.Count);
            Assert.Equal(1024, device.GetDeviceWidth());
            watcher.Dispose();
        }

        [Fact]
        public void R30_ViewsRedrawsAndRegens()
        {
            IntPtr native = HostCreateVectorizeDevice();
            CFxVectorizeDevice device = new CFxVectorizeDevice(native, true);
            ViewWatcher watcher = new ViewWatcher();
            device.AddDeviceReactor(watcher);
            IntPtr left = HostCreateView(native, 1, 0, 0, 400, 600, 0), right = HostCreateView(native, 2, 400, 0, 800, 600, 0);
            HostAddView(native, left);
            HostAddView(native, right);
            // The view added last becomes the active view.
            Assert.Equal(right, CFxView.getCPtr(device.GetActiveFxView()).Handle);
            // (100, 300) lies inside the left view's 0–400 range.
            Assert.Equal(left, CFxView.getCPtr(device.HitTest(new OdGsDCPoint(100, 300))).Handle);
            HostDestroyView(native, right);
            // After the right view is destroyed, no view covers (500, 300), so HitTest gives null.
            Assert.Null(device.HitTest(new OdGsDCPoint(500, 300)));
            device.InvalidateGeometry();
            RALVENORGlobals.FXAPI().fdt_regen();
            // fdt_regen runs the regeneration through to the end, so IsRegeneration is false once
            // it returns.
            Assert.False(device.IsRegeneration());
            IntPtr line = HostCreateLine(new double[] { 0, 0, 0 }, new double[] { 1, 0, 0 });
            RALVENORGlobals.RedrawEntity(new Teigha.TD.OdDbObject(line, false), (DrawMode)3, (DrawMode)1);
            // After RedrawEntity with modes 3 and 1, HostEntityDrawModes reads 2 for the line.
            Assert.Equal(2, HostEntityDrawModes(line));
            Assert.Equal(new[] { "added", "added", "regen", "redrawn" }, watcher.Calls);
            // The host log also holds events that ViewWatcher does not override, and RegenStarted,
            // which it passes on; the overridden ViewAdded and RedrawFinished are missing.
            Assert.Equal("ViewCreated 1\nViewCreated 2\nViewRemoved 2\nViewDestroyed 2\nRegenStarted\nRegenFinished\nRedrawStarted\n",
                         HostDeviceReactorLog(CFxDeviceReactor.getCPtr(watcher).Handle));
            watcher.Dispose();
            device.Dispose();
        }
    }
}

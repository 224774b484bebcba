/*
 * Tests the host's toolbar, palette, drawing-file, file-system, registry, application, dialog,
 * printer, image and user-IO calls through the RALRETOR wrapper. RALVENOR exports set up what the
 * calls consume before each call is made: toolbars, printers, plot and registry settings, dialog
 * actions and moves, file choices, typed lines and message-box answers. TempDir gives each test
 * its own folder. Names reads a result-buffer list returned through a pointer slot into strings,
 * and Out reads an int out-parameter; both allocate and free the unmanaged memory the calls write
 * into.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using RALRETOR;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test gets the API object from RALVENORGlobals.FXAPI() itself rather than from a shared
    /// field.
    /// </summary>
    public class RalretorFilesAndDialogsTests
    {
        /// <summary>
        /// A toolbar must be registered with the host this way before the fdt_toolbar calls can
        /// find it.
        /// </summary>
        [DllImport("RALVENOR")]
        static extern int HostAddToolBar(string name);

        /// <summary>
        /// Returns the last command string that fdt_menucmd passed to the host.
        /// </summary>
        [DllImport("RALVENOR")]
        static extern string HostLastMenuCommand();

        /// <summary>
        /// Paper sizes are separated by semicolons and come back in the same order, as
        /// R26_PrintersImagesPaper shows.
        /// </summary>
        [DllImport("RALVENOR")]
        static extern int HostAddPrinter(string name, string paperSizes);

        /// <summary>
        /// Queued actions are taken in order while a dialog runs: each one sets the tile's value
        /// and fires the tile's action.
        /// </summary>
        [DllImport("RALVENOR")]
        static extern int HostQueueDialogAction(string key, string value);

        /// <summary>
        /// Creates a native plot-settings object from paper size and the margins named by the
        /// parameters; the caller wraps it with ownership false.
        /// </summary>
        [DllImport("RALVENOR")]
        static extern IntPtr HostCreatePlotSettings(double width, double height, double left, double bottom, double right, double top);

        /// <summary>
        /// Names are separated by semicolons; null makes the next file dialog act as cancelled.
        /// </summary>
        [DllImport("RALVENOR")]
        static extern void HostQueueFileChoice(string names);

        /// <summary>
        /// The next message box returns this button value as the user's answer.
        /// </summary>
        [DllImport("RALVENOR")]
        static extern void HostQueueMessageBoxAnswer(int button);

        [DllImport("RALVENOR")]
        static extern void HostQueueInput(string text);

        /// <summary>
        /// Returns a native settings object for the registry key, wrapped by the caller without
        /// ownership.
        /// </summary>
        [DllImport("RALVENOR")]
        static extern IntPtr HostCreateSettings(string registryKey);

        /// <summary>
        /// Starts a print job that maps the view rectangle onto the page size in pixels;
        /// fdt_Vcs2PrinterPnt works only between this call and HostEndPrint.
        /// </summary>
        [DllImport("RALVENOR")]
        static extern int HostBeginPrint(double xmin, double ymin, double xmax, double ymax, int pageWidth, int pageHeight, int dpi);

        [DllImport("RALVENOR")]
        static extern void HostEndPrint();

        static string TempDir()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call makes a new, empty
            // folder.
            string dir = Path.Combine(Path.GetTempPath(), "g5-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // Calls fn with a caller-allocated result buffer slot and returns the strings of the list it got.
        static List<string> Names(Func<SWIGTYPE_p_p_fdt_resbufA, int> fn, int expected = RALVENORGlobals.RTNORM)
        {
            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(slot, IntPtr.Zero);
            Assert.Equal(expected, fn(new SWIGTYPE_p_p_fdt_resbufA(slot, false)));
            var names = new List<string>();
            // The list is wrapped with ownership true, so disposing the wrapper releases the
            // returned chain. The walk stops at a null wrapper or at one whose native pointer is
            // zero, and it reads every buffer as a string.
            using (fdt_resbufA list = new fdt_resbufA(Marshal.ReadIntPtr(slot), true))
                for (fdt_resbufA rb = list; rb != null && fdt_resbufA.getCPtr(rb).Handle != IntPtr.Zero; rb = rb.rbnext)
                    names.Add(rb.resval.rstring);
            Marshal.FreeHGlobal(slot);
            return names;
        }

        static int Out(Func<SWIGTYPE_p_int, int> fn, out int value)
        {
            IntPtr p = Marshal.AllocHGlobal(sizeof(int));
            // The int is read back whatever fn returns, so callers see the value the call left
            // even when it fails.
            int ret = fn(new SWIGTYPE_p_int(p, false));
            value = Marshal.ReadInt32(p);
            Marshal.FreeHGlobal(p);
            return ret;
        }

        [Fact]
        public void R17_ToolbarsPalettes()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            HostAddToolBar("Draw");
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_toolbar_existsW("Draw", false));
            // The state given to fdt_toolbarstatesetA comes back unchanged through
            // fdt_toolbarstategetW.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_toolbarstatesetA("Draw", 3));
            Assert.Equal(RALVENORGlobals.RTNORM, Out(s => api.fdt_toolbarstategetW("Draw", s), out int state));
            Assert.Equal(3, state);

            string pal = Path.Combine(TempDir(), "Blocks.xml");
            File.WriteAllText(pal, "<palette/>");
            // The palette takes its name, "Blocks", from the file name without folder or
            // extension, and fdt_palshowA and the names list use that name.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_palloadW(pal));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_palshowA("Blocks"));
            Assert.Contains("Blocks", Names(l => api.fdt_palgetnameslistA(l)));
            // After unloading, the name is no longer in the list.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_palunloadA("Blocks"));
            Assert.DoesNotContain("Blocks", Names(l => api.fdt_palgetnameslistA(l)));

            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_menucmdW("View.Zoom"));
            Assert.Equal("View.Zoom", HostLastMenuCommand());
        }

        [Fact]
        public void R17_UnknownToolbarOrPaletteRefused()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_toolbar_existsA("NoSuchBar", true));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_toolbarstatesetW("NoSuchBar", 1));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_palhideA("NoSuchPalette"));
            // A palette file that does not exist cannot be loaded, so the call returns RTERROR.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_palloadA(Path.Combine(TempDir(), "missing.xml")));
        }

        [Fact]
        public void R17_ToolbarMatrix()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            HostAddToolBar("Edit");
            HostAddToolBar("Layers");
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_toolbarmatrixtoolbaraddA("Edit"));
            // Position 0 puts Layers in front of Edit, which was added without a position, so the
            // matrix lists Layers and then Edit.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_toolbarmatrixtoolbaraddW("Layers", 0));
            Assert.Equal(new List<string> { "Layers", "Edit" }, Names(l => api.fdt_toolbarmatrixgetnameslistA(l)));
            // Only a registered toolbar can be added to the matrix.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_toolbarmatrixtoolbaraddA("NoSuchBar", 0));

            // The docked toolbar's state is the toolbar's own; all hidden at once.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_toolbarmatrixtoolbarstatesetW("Edit", 2));
            // The state set through the matrix call comes back through the plain toolbar call.
            Assert.Equal(RALVENORGlobals.RTNORM, Out(s => api.fdt_toolbarstategetA("Edit", s), out int state));
            Assert.Equal(2, state);
            // Hiding all toolbars sets the docked toolbar's state to 0.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_all_toolbars_visibleW(false));
            Assert.Equal(RALVENORGlobals.RTNORM, Out(s => api.fdt_toolbarmatrixtoolbarstategetA("Edit", s), out state));
            Assert.Equal(0, state);

            // Floated out of the matrix, shown.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_toolbarstateA("Edit", 1, 40, 60, 2, -1));
            // Once Edit has floated out with fdt_toolbarstateA, only Layers is left in the matrix.
            Assert.Equal(new List<string> { "Layers" }, Names(l => api.fdt_toolbarmatrixgetnameslistA(l)));
            Assert.Equal(RALVENORGlobals.RTNORM, Out(s => api.fdt_toolbarstategetW("Edit", s), out state));
            Assert.Equal(1, state);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_toolbarmatrixtoolbarremoveW("Layers"));
        }

        [Fact]
        public void R18_DrawingFiles()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            string dir = TempDir(), first = Path.Combine(dir, "new.flx"), saved = Path.Combine(dir, "plan.flx");
            // With a null template the new drawing is empty; fdt_flxnamesA lists open drawings by
            // their full paths.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_flxnewW(first, null));
            Assert.Contains(first, Names(l => api.fdt_flxnamesA(l)));
            // One list of open drawings: the document manager finds it, as the active document.
            CFxDocument found = RALVENORGlobals.GetFxSystemServices().GetFxDocumentManager().GetDocumentByFileName(new CFxString(first));
            Assert.Equal(CFxDocument.getCPtr(RALVENORGlobals.ACTIVE_DOCUMENT()).Handle, CFxDocument.getCPtr(found).Handle);
            // Save-as renames the active drawing, so the names list then holds the new path and
            // not the old one.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_flxsaveasA(saved));
            // The using block disposes the info wrapper once the host has stored its fields.
            using (FDT_FLX_INFOA info = new FDT_FLX_INFOA())
            {
                info.szProjName = "Bridge";
                info.szDraftsman = "Ada";
                Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setflxinfoA(saved, info));
            }
            List<string> names = Names(l => api.fdt_flxnamesA(l));
            Assert.Contains(saved, names);
            Assert.DoesNotContain(first, names);
            // After fdt_flxclose(1) the saved file holds the info fields as name=value text.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_flxclose(1));
            Assert.Contains("szProjName=Bridge", File.ReadAllText(saved));
            string next = Path.Combine(dir, "next.flx");
            // A drawing made with the saved file as its template carries the template's info, so
            // the draftsman field shows up in the new file.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_flxnewW(next, saved));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_flxclose(1));
            Assert.Contains("szDraftsman=Ada", File.ReadAllText(next));
        }

        [Fact]
        public void R18_MissingFileRefused()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            string dir = TempDir();
            // Opening a missing drawing, using a missing template and setting info on a missing
            // file each return RTERROR.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_flxopenA(Path.Combine(dir, "none.flx"), 0));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_flxnewA(Path.Combine(dir, "a.flx"), Path.Combine(dir, "none.tpl")));
            using (FDT_FLX_INFOW info = new FDT_FLX_INFOW())
                Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_setflxinfoW(Path.Combine(dir, "none.flx"), info));
        }

        [Fact]
        public void R18_ReplaceActiveDrawing()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            string dir = TempDir(), first = Path.Combine(dir, "first.flx"), second = Path.Combine(dir, "second.flx");
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_flxnewA(first, null));
            // fdt_flxrnewW replaces the active drawing rather than adding one, so first disappears
            // from the open list.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_flxrnewW(second, null));
            List<string> names = Names(l => api.fdt_flxnamesA(l));
            Assert.Contains(second, names);
            Assert.DoesNotContain(first, names);
            // Saving writes the active drawing to its path; the file starts with the "FLX drawing"
            // text.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_flxsave());
            Assert.StartsWith("FLX drawing", File.ReadAllText(second));

            // A drawing that can't be opened leaves the active one in place.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_flxropenA(Path.Combine(dir, "none.flx"), 0));
            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            // The active document comes back as a list: the path first, then the read-only flag in
            // the next buffer.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getactivedocumentA(new SWIGTYPE_p_p_fdt_resbufA(slot, false)));
            using (fdt_resbufA active = new fdt_resbufA(Marshal.ReadIntPtr(slot), true))
            {
                Assert.Equal(second, active.resval.rstring);
                Assert.Equal(0, active.rbnext.resval.rint); /* not read-only */
            }
            Marshal.FreeHGlobal(slot);
            // Opened again with 1, the drawing is read-only, so the save on the next line is
            // refused.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_flxropenW(second, 1));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_flxsave());
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_flxclose(0));
        }

        [Fact]
        public void R20_FilesRegistrySupportPaths()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            string dir = TempDir(), src = Path.Combine(dir, "data.txt"), copy = Path.Combine(dir, "copy.txt");
            File.WriteAllText(src, "12345");
            // The destination does not exist yet, so the first copy makes a 5-byte file. With flag
            // 1 the second copy appends to it, giving 10 bytes, "1234512345", and size reports the
            // total.
            Assert.Equal(RALVENORGlobals.RTNORM, Out(s => api.fdt_file_copyA(src, copy, 1, s), out int size));
            Assert.Equal(RALVENORGlobals.RTNORM, Out(s => api.fdt_file_copyW(src, copy, 1, s), out size));
            Assert.Equal(10, size);
            Assert.Equal("1234512345", File.ReadAllText(copy));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_file_directory_pW(dir));
            // fdt_file_directory_p accepts a folder and returns RTERROR for a plain file.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_file_directory_pA(src));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_file_deleteA(copy));
            Assert.False(File.Exists(copy));

            // The string is a 16-character buffer that the native call writes into. The result
            // runs to the first NUL: the path's base name without folder or extension, "data".
            string baseName = new string(' ', 16);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_filename_baseW(src, baseName, 16));
            Assert.Equal("data", baseName.TrimEnd('\0', ' ').Split('\0')[0]);

            string found = new string(' ', 260);
            // data.txt is only found once its folder is on the support path; the 260-character
            // buffer then holds the full path before its first NUL.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_findfileW("data.txt", found));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_add_support_pathA(dir));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_findfileW("data.txt", found));
            Assert.Equal(src, found.Split('\0')[0]);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_remove_support_pathW(dir));

            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_registry_writeW("Software\\G5", "Mode", "fast"));
            Assert.Equal("fast", api.fdt_registry_readA("Software\\G5", "Mode").resval.rstring);
            // After the value is deleted, reading it returns null.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_registry_deleteA("Software\\G5", "Mode"));
            Assert.Null(api.fdt_registry_readW("Software\\G5", "Mode"));
        }

        [Fact]
        public void R20_FolderFilesAndFileDialog()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            string dir = TempDir();
            foreach (string name in new[] { "b.txt", "a.TXT", "plan.dwg" }) File.WriteAllText(Path.Combine(dir, name), name);
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            // "*.txt" matches both a.TXT and b.txt regardless of case, and the names come back
            // sorted. The .dwg file and the sub folder are left out.
            Assert.Equal(new List<string> { "a.TXT", "b.txt" }, Names(l => api.fdt_directory_filesA(dir, "*.txt", 1, l)));
            // With flag -1 and an empty pattern, only the sub folder is listed.
            Assert.Equal(new List<string> { "sub" }, Names(l => api.fdt_directory_filesA(dir, "", -1, l)));

            // The user picks "plan" in the dialog: the folder and extension complete it.
            fdt_resbufA result = api.fdt_newrbA(RALVENORGlobals.RTNONE);
            HostQueueFileChoice("plan");
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getfiledA("Open", dir + "/", "dwg;dxf", 0, result));
            Assert.Equal(Path.Combine(dir, "plan.dwg"), result.resval.rstring);
            HostQueueFileChoice("b.txt");
            // A .txt choice does not match the allowed "dwg" extension, so the call returns RTREJ.
            Assert.Equal(RALVENORGlobals.RTREJ, api.fdt_getfiledA("Open", dir + "/", "dwg", 0, result));
            HostQueueFileChoice(null);
            // A null choice cancels the dialog, and the call returns RTCAN.
            Assert.Equal(RALVENORGlobals.RTCAN, api.fdt_getfiledA("Open", dir + "/", "dwg", 0, result));
            api.fdt_relrbA(result);
        }

        [Fact]
        public void R21_ApplicationLoading()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            string app = Path.Combine(TempDir(), "Survey.drx");
            File.WriteAllText(app, "module");
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_xloadW(app));
            // fdt_loadedA returns a list whose first string is the full path just loaded.
            Assert.Equal(app, api.fdt_loadedA().resval.rstring);

            CFxApplications apps = RALVENORGlobals.GetFxSystemServices().GetFxApplications();
            // The newest application record is the last one, and it takes its name from the file
            // name without extension.
            CFxAppInfo info = apps.GetAppInfo(apps.GetAppCount() - 1);
            Assert.Equal("Survey", info.GetAppName().c_str());
            Assert.Equal(app, info.GetFileName().c_str());
            Assert.Equal(CFxAppInfo.Status.eLoaded, info.GetStatus());
            Assert.NotNull(apps.FindApplication(new CFxString("Survey")));

            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_xunloadA(app));
            Assert.Null(apps.FindApplication(new CFxString("Survey")));
            // An application that has already been unloaded cannot be unloaded again, and a file
            // that does not exist cannot be loaded.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_xunloadA(app));
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_loadA("no-such-file.lsp"));
        }

        [Fact]
        public void R21_ApplicationRecords()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            string drx = Path.Combine(TempDir(), "Tools.drx");
            File.WriteAllText(drx, "module");
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_drxloadA(drx));
            // Filtering by eDRX lists only the module just loaded, by its full path.
            Assert.Equal(new List<string> { drx }, Names(l => api.fdt_loaded_appsA((int)CFxAppInfo.ApplicationType.eDRX, l)));

            CFxApplications apps = RALVENORGlobals.GetFxSystemServices().GetFxApplications();
            CFxAppInfo info = apps.FindApplication(new CFxString("Tools"));
            info.SetAppDesc(new CFxString("Drafting tools"));
            info.SetLoadReasons(CFxAppInfo.LoadReasons.eOnDWGDirectStartup);
            // The description set on the record can be found through the module's file path.
            Assert.Equal("Drafting tools", apps.FileDescription(new CFxString(drx)).c_str());
            // Three zeroed pointer words receive the std::vector that GetStartupSuite fills. Its
            // first word is read as the data pointer, and the first element is expected to be the
            // record that now has the startup load reason.
            IntPtr vector = Marshal.AllocHGlobal(3 * IntPtr.Size);
            for (int i = 0; i < 3; i++) Marshal.WriteIntPtr(vector, i * IntPtr.Size, IntPtr.Zero);
            apps.GetStartupSuite(new SWIGTYPE_p_std__vectorT_CFxAppInfo_p_t(vector, false));
            Assert.Equal(CFxAppInfo.getCPtr(info).Handle, Marshal.ReadIntPtr(Marshal.ReadIntPtr(vector)));

            // Saved into the host's settings, read back into a new record.
            CFxSettings settings = new CFxSettings(HostCreateSettings("Software\\G5\\Apps"), false);
            Assert.True(info.Save(settings, new CFxString("Tools")));
            // createObject returns a smart pointer whose first word is the raw object. It is
            // wrapped with ownership true, so the using block's dispose releases it.
            SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t made = CFxAppInfo.createObject();
            using (CFxAppInfo copy = new CFxAppInfo(Marshal.ReadIntPtr(SWIGTYPE_p_OdSmartPtrT_CFxAppInfo_t.getCPtr(made).Handle), true))
            {
                // Loading under a key that was never saved fails. Loading under "Tools" restores
                // both the description and the application type.
                Assert.False(copy.Load(settings, new CFxString("Other")));
                Assert.True(copy.Load(settings, new CFxString("Tools")));
                Assert.Equal("Drafting tools", copy.GetAppDesc().c_str());
                Assert.Equal(CFxAppInfo.ApplicationType.eDRX, copy.GetType());
            }
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_drxunloadW(drx));
            Marshal.FreeHGlobal(vector);
        }

        /// <summary>
        /// Matches the native callback signature: the packet for the tile that fired and the tile's
        /// client data, with the Cdecl convention.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void DialogCallback(IntPtr packet, IntPtr data);

        [Fact]
        public void R25_DclDialog()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            string dcl = Path.Combine(TempDir(), "ask.dcl");
            // The dialog "ask" has an edit box keyed "name" that starts as "none" and a button
            // keyed "accept".
            File.WriteAllText(dcl, "ask : dialog { label = \"Ask\";\n : edit_box { key = \"name\"; value = \"none\"; }\n" +
                                   " : button { key = \"accept\"; label = \"OK\"; }\n}\n");
            Assert.Equal(RALVENORGlobals.RTNORM, Out(id => api.dcl_load_dialogW(dcl, id), out int fileId));

            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            // The new dialog's handle is written into slot and wrapped without ownership.
            Assert.Equal(RALVENORGlobals.RTNORM, api.dcl_new_dialogW("ask", fileId, IntPtr.Zero, new SWIGTYPE_p_p__dcl_hdlg(slot, false)));
            SWIGTYPE_p__dcl_hdlg dialog = new SWIGTYPE_p__dcl_hdlg(Marshal.ReadIntPtr(slot), false);
            Marshal.FreeHGlobal(slot);

            // A 32-character buffer that the native call writes NUL-terminated text into.
            string value = new string(' ', 32);
            Assert.Equal(RALVENORGlobals.RTNORM, api.dcl_get_tileW(dialog, "name", value, 32));
            Assert.Equal("none", value.Split('\0')[0]);
            Assert.Equal(RALVENORGlobals.RTNORM, api.dcl_set_tileA(dialog, "name", "Ada"));
            Assert.Equal(RALVENORGlobals.RTNORM, api.dcl_get_tileW(dialog, "name", value, 32));
            Assert.Equal("Ada", value.Split('\0')[0]);

            // The user types a name, then presses OK, whose action ends the dialog.
            string typed = null;
            // The name callback keeps the value carried by the packet; the accept callback ends
            // the dialog with status 1, using the dialog handle from the packet.
            DialogCallback onName = (p, d) => typed = new dlg_callback_packetW(p, false).value;
            DialogCallback onAccept = (p, d) => api.dcl_done_dialog(new SWIGTYPE_p__dcl_hdlg(new dlg_callback_packetW(p, false).dialog, false), 1);
            // Only raw function pointers reach the native side, so the delegates are kept alive
            // with GC.KeepAlive until after the dialog has run.
            api.dcl_action_tileW(dialog, "name", Marshal.GetFunctionPointerForDelegate(onName));
            api.dcl_action_tileW(dialog, "accept", Marshal.GetFunctionPointerForDelegate(onAccept));
            HostQueueDialogAction("name", "Grace");
            HostQueueDialogAction("accept", "");
            // The queued actions run inside fdt's start call: first "name" with "Grace", then
            // "accept", which ends the dialog. The status written back is the 1 given to
            // dcl_done_dialog.
            Assert.Equal(RALVENORGlobals.RTNORM, Out(s => api.dcl_start_dialog(dialog, s), out int status));
            Assert.Equal(1, status);
            Assert.Equal("Grace", typed);
            GC.KeepAlive(onName);
            GC.KeepAlive(onAccept);
            Assert.Equal(RALVENORGlobals.RTNORM, api.dcl_unload_dialog(fileId));
            // The file id is no longer valid after unloading, so a second unload returns RTERROR.
            Assert.Equal(RALVENORGlobals.RTERROR, api.dcl_unload_dialog(fileId));
        }

        /// <summary>
        /// Queues a move of the dialog, applied before the next queued action.
        /// </summary>
        [DllImport("RALVENOR")]
        static extern int HostQueueDialogMove(int x, int y);

        /// <summary>
        /// Returns a text record of the drawing commands applied to an image tile, one line per
        /// command.
        /// </summary>
        [DllImport("RALVENOR")]
        static extern string HostDialogImage(IntPtr dialog, string key);

        // A list box, an image and a button, loaded and made through the dlg_ face; the dialog's handle.
        static IntPtr PickDialog(CFxAPI api, out int fileId)
        {
            string dcl = Path.Combine(TempDir(), "pick.dcl");
            File.WriteAllText(dcl, "pick : dialog {\n : list_box { key = \"names\"; }\n : image { key = \"icon\"; width = 8; height = 3; }\n" +
                                   " : button { key = \"accept\"; label = \"OK\"; }\n}\n");
            Assert.Equal(RALVENORGlobals.RTNORM, Out(id => api.dlg_DialogLoadW(dcl, id), out fileId));
            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            // Opens the dialog at position (40, 30) and writes its handle through slot; the handle
            // works with both the dlg_ and dcl_ calls.
            Assert.Equal(RALVENORGlobals.RTNORM, api.dlg_DialogNewPositionedW("pick", fileId, null, 40, 30, new SWIGTYPE_p_p_void(slot, false)));
            IntPtr dialog = Marshal.ReadIntPtr(slot);
            Marshal.FreeHGlobal(slot);
            return dialog;
        }

        /// <summary>
        /// Wraps the delegate's function pointer for dlg_TileActionW; the caller must still keep
        /// the delegate alive while the dialog runs.
        /// </summary>
        static SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void Action(DialogCallback fn) =>
            new SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void(Marshal.GetFunctionPointerForDelegate(fn), false);

        /// <summary>
        /// Reads a tile's text into a 16-character buffer and cuts it at the first NUL.
        /// </summary>
        static string TileText(CFxAPI api, IntPtr dialog, string key)
        {
            string value = new string(' ', 16);
            Assert.Equal(RALVENORGlobals.RTNORM, api.dlg_TileGetW(dialog, key, value, 16));
            return value.Split('\0')[0];
        }

        [Fact]
        public void R25_DialogListsImagesModes()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            IntPtr dialog = PickDialog(api, out int fileId);
            var dcl = new SWIGTYPE_p__dcl_hdlg(dialog, false);

            // A list filled through one face is read back through the other; a change replaces an item.
            Assert.Equal(RALVENORGlobals.RTNORM, api.dlg_ListStartW(dialog, "names", 3, 0));
            foreach (string name in new[] { "Ada", "Grace", "Alan" }) api.dlg_ListAddW(name);
            Assert.Equal(RALVENORGlobals.RTNORM, api.dlg_ListEnd());
            // The list is Ada (0), Grace (1), Alan (2). Operation 1 at index 2 replaces Alan, and
            // reading item 2 gives Edsger.
            Assert.Equal(RALVENORGlobals.RTNORM, api.dcl_start_listA(dcl, "names", 1, 2));
            api.dcl_add_listA("Edsger");
            api.dcl_end_list();
            string item = new string(' ', 16);
            Assert.Equal(RALVENORGlobals.RTNORM, api.dcl_get_list_stringW(dcl, "names", item, 16, 2));
            Assert.Equal("Edsger", item.Split('\0')[0]);

            // What is drawn into an image is kept with its tile.
            Assert.Equal(RALVENORGlobals.RTNORM, api.dcl_start_imageW(dcl, "icon"));
            api.dcl_fill_image(0, 0, 7, 2, 5);
            api.dlg_ImageVector(0, 0, 7, 2, 1);
            Assert.Equal(RALVENORGlobals.RTNORM, api.dcl_end_image());
            // Each call adds one line: the command name, then its arguments in order.
            Assert.Equal("fill 0 0 7 2 5\nvector 0 0 7 2 1\n", HostDialogImage(dialog, "icon"));

            // A disabled tile can't be picked: the user's pick of a name goes nowhere, then OK ends the dialog.
            Assert.Equal(RALVENORGlobals.RTNORM, api.dlg_TileModeW(dialog, "names", 1));
            string picked = null;
            DialogCallback onAccept = (p, d) =>
            {
                // The tile is read inside the accept action, while the dialog is still open.
                picked = TileText(api, dialog, "names");
                api.dlg_DialogDone(new dlg_callback_packetW(p, false).dialog, 1);
            };
            api.dlg_TileActionW(dialog, "accept", Action(onAccept));
            HostQueueDialogAction("names", "1");
            HostQueueDialogAction("accept", "");
            Assert.Equal(RALVENORGlobals.RTNORM, Out(s => api.dlg_DialogStart(dialog, s, null), out int status));
            Assert.Equal(1, status);
            Assert.Equal("", picked);
            GC.KeepAlive(onAccept);
            Assert.Equal(RALVENORGlobals.RTNORM, api.dlg_DialogUnload(fileId));
        }

        [Fact]
        public void R25_TileActionGetsClientData()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            IntPtr dialog = PickDialog(api, out int fileId);
            IntPtr data = IntPtr.Zero;
            string key = new string(' ', 16);
            // Two ints that receive the dialog's final x and y.
            IntPtr where = Marshal.AllocHGlobal(2 * sizeof(int));
            DialogCallback onAccept = (p, d) =>
            {
                var packet = new dlg_callback_packetW(p, false);
                data = d;
                // Reads the key of the tile that fired, using the tile handle in the packet.
                api.dcl_get_tile_keyW(new SWIGTYPE_p__dcl_htile(packet.tile, false), key, 16);
                // fdt's DialogDonePositioned writes where the dialog stands into the two ints;
                // after the queued move that is (120, 80).
                api.dlg_DialogDonePositioned(packet.dialog, 1, new SWIGTYPE_p_int(where, false), new SWIGTYPE_p_int(where + sizeof(int), false));
            };
            api.dlg_TileActionW(dialog, "accept", Action(onAccept));
            // The client data is passed as the callback's second argument, so the action sees
            // 1234.
            api.dlg_TileClientDataW(dialog, "accept", (IntPtr)1234);

            // The user moves the dialog, then presses OK: its action gets the client data and ends the
            // dialog where it now stands.
            HostQueueDialogMove(120, 80);
            HostQueueDialogAction("accept", "");
            Assert.Equal(RALVENORGlobals.RTNORM, Out(s => api.dlg_DialogStart(dialog, s, null), out int status));
            Assert.Equal(1, status);
            Assert.Equal((IntPtr)1234, data);
            Assert.Equal("accept", key.Split('\0')[0]);
            Assert.Equal(120, Marshal.ReadInt32(where));
            Assert.Equal(80, Marshal.ReadInt32(where + sizeof(int)));
            Marshal.FreeHGlobal(where);
            GC.KeepAlive(onAccept);
            api.dlg_DialogUnload(fileId);
        }

        [Fact]
        public void R25_ListItemPastTheEndRefused()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            IntPtr dialog = PickDialog(api, out int fileId);
            var dcl = new SWIGTYPE_p__dcl_hdlg(dialog, false);
            // Operation 3 starts a new list holding only "only", so item 1 is past its end.
            api.dcl_start_listW(dcl, "names", 3, 0);
            api.dcl_add_listW("only");
            api.dcl_end_list();
            string item = new string(' ', 16);
            Assert.Equal(RALVENORGlobals.RTERROR, api.dcl_get_list_stringW(dcl, "names", item, 16, 1));
            // Changing item 5 of a one-item list is refused with RTERROR.
            Assert.Equal(RALVENORGlobals.RTERROR, api.dcl_start_listW(dcl, "names", 1, 5));

            // The dialog is still fine: ending all dialogs ends it too.
            Assert.Equal(RALVENORGlobals.RTNORM, api.dcl_term_dialog());
            Assert.Equal(RALVENORGlobals.RTNORM, Out(s => api.dcl_start_dialog(dcl, s), out int status));
            Assert.Equal(RALVENORGlobals.DLG_ALLDONE, status);
            api.dlg_DialogUnload(fileId);
        }

        [Fact]
        public void R26_PrintersImagesPaper()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            HostAddPrinter("Plotter G5", "A4;A3");
            Assert.Contains("Plotter G5", Names(l => api.fdt_getprinterlistA(l)));
            // The paper sizes come back in the order they were registered.
            Assert.Equal(new List<string> { "A4", "A3" }, Names(l => api.fdt_getprinterpapersizesA("Plotter G5", l)));
            // An unknown printer gives RTERROR and an empty list.
            Assert.Empty(Names(l => api.fdt_getprinterpapersizesA("No printer", l), RALVENORGlobals.RTERROR));

            string image = Path.Combine(TempDir(), "logo.bmp");
            File.WriteAllBytes(image, new byte[] { 66, 77 });
            // The image type given on adding comes back from fdt_getimagetypeA; a name not in the
            // library gives 0.
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_addimage2libW("icons", "logo", image, 2));
            Assert.Equal(2, api.fdt_getimagetypeA("icons", "logo"));
            Assert.Equal(0, api.fdt_getimagetypeA("icons", "other"));

            var points = new Teigha.Core.OdGePoint3dArray();
            var margins = new Teigha.Core.OdGePoint3dArray();
            // Paper 210 by 297 with margins left 5, bottom 6, right 7, top 8: points[1].y is the
            // height, 297; margins[0].x is the left margin, 5; margins[1].x is the width less the
            // right margin, 210 - 7 = 203.
            RALVENORGlobals.GetPaperProperties(new Teigha.TD.OdDbPlotSettings(HostCreatePlotSettings(210, 297, 5, 6, 7, 8), false), points, margins);
            Assert.Equal(297, points[1].y);
            Assert.Equal(5, margins[0].x);
            Assert.Equal(210 - 7, margins[1].x);
        }

        [Fact]
        public void R26_PreviewMetafilePrint()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            string dir = TempDir(), drawing = Path.Combine(dir, "plan.dwg"), wmf = Path.Combine(dir, "plan.wmf");
            // A drawing file with a 2x1 24-bit preview bitmap inside.
            var bmp = new List<byte> { 66, 77, 62, 0, 0, 0, 0, 0, 0, 0, 54, 0, 0, 0, 40, 0, 0, 0, 2, 0, 0, 0, 1, 0, 0, 0, 1, 0, 24, 0 };
            bmp.AddRange(new byte[24]);
            bmp.AddRange(new byte[] { 0, 0, 255, 0, 255, 0, 0, 0 });
            // Three other bytes come before the bitmap, so the bitmap does not start the file.
            File.WriteAllBytes(drawing, new byte[] { 1, 2, 3 }.Concat(bmp).ToArray());
            // Two pointer slots receive the bitmap. The first points at a block whose first int is
            // 2 and which holds, at offset 16, the pointer to the pixel bytes.
            IntPtr slots = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getpreviewbitmapW(drawing, new SWIGTYPE_p_FxBitmap(slots, false), null));
            IntPtr bitmap = Marshal.ReadIntPtr(slots);
            Assert.Equal(2, Marshal.ReadInt32(bitmap));
            Assert.Equal(255, Marshal.ReadByte(Marshal.ReadIntPtr(bitmap, 16), 2));
            // The metafile has not been written yet, so asking for its preview fails.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_getpreviewbitmapA(wmf, new SWIGTYPE_p_FxBitmap(slots, false), null));
            Marshal.FreeHGlobal(slots);

            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_wmfoutA(wmf, 0, 0, 'W', new double[] { 0, 0, 0 }, new double[] { 20, 10, 0 }, 7, 1));
            byte[] file = File.ReadAllBytes(wmf);
            Assert.Equal(0x9AC6CDD7u, BitConverter.ToUInt32(file, 0));
            Assert.Equal(10000, BitConverter.ToInt16(file, 10));
            // The header fields are read at fixed byte offsets of the written file, and the count
            // at offset 28, doubled, matches the file length less 22.
            Assert.Equal(file.Length - 22, 2 * BitConverter.ToInt32(file, 28));

            // The view 0..200 by 0..100 is mapped onto a 2000 by 1000 page, ten pixels per unit.
            Assert.Equal(RALVENORGlobals.RTNORM, HostBeginPrint(0, 0, 200, 100, 2000, 1000, 300));
            // slots is reused as a new 4-byte block for y. x 50 maps to 500, and y 25 maps to 750,
            // that is (100 - 25) * 10, so printer y counts down from the view's top.
            Assert.Equal(RALVENORGlobals.RTNORM, Out(x => api.fdt_Vcs2PrinterPnt(50, 25, x, new SWIGTYPE_p_int(slots = Marshal.AllocHGlobal(4), false)), out int px));
            Assert.Equal(500, px);
            Assert.Equal(750, Marshal.ReadInt32(slots));
            HostEndPrint();
            // After HostEndPrint no print is running, so the conversion fails.
            Assert.Equal(RALVENORGlobals.RTERROR, api.fdt_Vcs2PrinterPnt(50, 25, null, null));
            Marshal.FreeHGlobal(slots);

            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_addimage2libA("icons", "plan", drawing, 1));
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_delimagefromlibW("icons", "plan"));
            // A deleted image reads as type 0, like a name that was never added.
            Assert.Equal(0, api.fdt_getimagetypeA("icons", "plan"));
        }

        [Fact]
        public void R9_FileNamesAndMessageBox()
        {
            CFxUserIO io = RALVENORGlobals.FXAPI().GetUserIO();
            string dir = TempDir();
            foreach (string name in new[] { "a.dwg", "b.dxf", "c.txt" }) File.WriteAllText(Path.Combine(dir, name), name);
            // mode and index are int out-parameters. The 16 zeroed bytes receive the string array:
            // a count at offset 0 and a data pointer at offset 8.
            IntPtr mode = Marshal.AllocHGlobal(4), index = Marshal.AllocHGlobal(4), names = Marshal.AllocHGlobal(16);
            Marshal.WriteInt64(names, 0);
            Marshal.WriteInt64(names, 8, 0);
            CFxString filter = new CFxString("Drawings|*.dwg|Exchange|*.dxf"), none = new CFxString("");

            // Two files picked in the dialog: the first matched the second filter entry.
            HostQueueFileChoice("b.dxf;a.dwg");
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetFileNames(out bool dialog, none, none, new SWIGTYPE_p_CFxUserIO___FileNameRetVal(mode, false),
                new CFxStringArray(names, false), null, CFxUserIO.FileNameType.eOpen, none, none, filter, new CFxString(dir), new SWIGTYPE_p_int(index, false)));
            Assert.True(dialog);
            Assert.Equal(2, Marshal.ReadInt32(names));
            // The second entry of the array is the second picked name, a.dwg, as a full UTF-8
            // path, so the picked order is kept.
            Assert.Equal(Path.Combine(dir, "a.dwg"), Marshal.PtrToStringUTF8(Marshal.ReadIntPtr(Marshal.ReadIntPtr(names, 8), IntPtr.Size)));
            // The index counts filter entries from 1: b.dxf matched "Exchange", entry 2.
            Assert.Equal(2, Marshal.ReadInt32(index));
            Assert.Equal((int)CFxUserIO.FileNameRetVal.eFileOpen, Marshal.ReadInt32(mode));
            HostQueueFileChoice("c.txt");
            // c.txt matches neither filter entry, so the call returns RTREJ.
            Assert.Equal(RALVENORGlobals.RTREJ, io.GetFileNames(out dialog, none, none, new SWIGTYPE_p_CFxUserIO___FileNameRetVal(mode, false),
                new CFxStringArray(names, false), null, CFxUserIO.FileNameType.eOpen, none, none, filter, new CFxString(dir)));

            // With the dialog turned off the name is typed; an empty line takes the default.
            RALVENORGlobals.FXAPI().fdt_initdialog(0);
            HostQueueInput("");
            CFxString result = new CFxString("");
            Assert.Equal(RALVENORGlobals.RTNORM, io.GetFileName(out dialog, new CFxString("File: "), new CFxString("a"),
                new SWIGTYPE_p_CFxUserIO___FileNameRetVal(mode, false), result, null, CFxUserIO.FileNameType.eSave, none, new CFxString("dwg"), none, new CFxString(dir)));
            Assert.False(dialog);
            Assert.Equal(Path.Combine(dir, "a.dwg"), result.c_str());
            Assert.Equal((int)CFxUserIO.FileNameRetVal.eFileSave, Marshal.ReadInt32(mode));
            Marshal.FreeHGlobal(mode);
            Marshal.FreeHGlobal(index);

            // MB_YESNO with the second button the default: the user's No, then a Cancel it doesn't offer.
            HostQueueMessageBoxAnswer(7);
            // With flag 0x4 the queued answer 7 is returned as given.
            Assert.Equal(7, io.MessageBox(true, new CFxString("Save?"), new CFxString("Plan"), 0x4));
            HostQueueMessageBoxAnswer(2);
            // The queued 2 is not one of the offered buttons, and the call returns 7 instead.
            Assert.Equal(7, io.MessageBox(true, new CFxString("Save?"), new CFxString("Plan"), 0x104));
        }
    }
}

/*
 * Tests the RALRETOR wrapper classes against a native library. Each test builds objects either
 * through the wrapper's own factories or from raw pointers that the imported host functions
 * return, then checks that values written on one side read back on the other. The private helpers
 * lay out small unmanaged blocks by hand and wrap them with ownership turned off, so sizes,
 * subentity paths and return values can be passed in and read back through Marshal. The only state
 * the tests share is the library's global ignore and custom-assert flags, which R38 sets and then
 * switches back off.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using RALRETOR;
using Xunit;

namespace Tests
{
    public class RalretorRecordsAndArraysTests
    {
        // What only the host hands in: the stand-in's host functions.
        [DllImport("RALVENOR")] static extern IntPtr HostGetClass(string name);
        /// <summary>
        /// Builds an entity record directly from its parts: object id, layer id, draw order, flags,
        /// index and a class looked up by name.
        /// </summary>
        [DllImport("RALVENOR")] static extern IntPtr HostCreateEntityData(ulong id, ulong layerId, uint drawOrder, int flags, int index, string className);
        [DllImport("RALVENOR")] static extern IntPtr HostCreateRecentFiles();
        [DllImport("RALVENOR")] static extern IntPtr HostCreateRecentlyErased();
        [DllImport("RALVENOR")] static extern void HostEraseObject(IntPtr recentlyErased, ulong id);
        /// <summary>
        /// The data pointer is stored as given, and the ribbon state hands it back unchanged from
        /// GetData.
        /// </summary>
        [DllImport("RALVENOR")] static extern IntPtr HostCreateRibbonContextualState(int type, IntPtr data);
        [DllImport("RALVENOR")] static extern IntPtr HostCreateScriptEngine();
        [DllImport("RALVENOR")] static extern int HostRunScript(IntPtr engine);
        [DllImport("RALVENOR")] static extern string HostTakeCommandLine();

        /// <summary>
        /// Writes n into a fresh 4-byte unmanaged block and wraps it with ownership off. The array
        /// wrappers take sizes and indexes only in this boxed form.
        /// </summary>
        static SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type Size(uint n)
        {
            IntPtr p = Marshal.AllocHGlobal(4);
            Marshal.WriteInt32(p, (int)n);
            return new SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type(p, false);
        }

        /// <summary>
        /// Reads back the 32-bit value behind a size handle, whether ClassPtrArray returned it or
        /// it was filled in as an out value.
        /// </summary>
        static int ReadSize(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type size)
        {
            return Marshal.ReadInt32(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(size).Handle);
        }

        // An OdDbFullSubentPath: its object id array {ids*, int32 count}, then its type and index.
        static Teigha.TD.OdDbFullSubentPath SubentPath(long id, int type, long index)
        {
            // Layout as written: the ids pointer sits at offset 0, the count of 1 at offset 8, the
            // type at offset 16 and the 64-bit index at offset 24, in a 32-byte block.
            IntPtr ids = Marshal.AllocHGlobal(8), path = Marshal.AllocHGlobal(32);
            Marshal.WriteInt64(ids, id);
            Marshal.WriteIntPtr(path, 0, ids);
            Marshal.WriteInt32(path, 8, 1);
            Marshal.WriteInt32(path, 16, type);
            Marshal.WriteInt64(path, 24, index);
            return new Teigha.TD.OdDbFullSubentPath(path, false);
        }

        /// <summary>
        /// Same boxing as Size, but for the element type that FileNameRetValArray holds.
        /// </summary>
        static SWIGTYPE_p_FileNameRetValType Result(int value)
        {
            IntPtr p = Marshal.AllocHGlobal(4);
            Marshal.WriteInt32(p, value);
            return new SWIGTYPE_p_FileNameRetValType(p, false);
        }

        [Fact]
        public void R34_FileAndEntityData()
        {
            // The .dxf extension alone sets the type to kDxf. BadInputRefused checks that a .txt
            // name gives kUnknown.
            CFxFileData data = CFxFileData.Create(new CFxString("/tmp/g7-plan.dxf"));
            Assert.Equal("/tmp/g7-plan.dxf", data.GetFilename().c_str());
            Assert.Equal(CFxFileData.FileType.kDxf, data.GetType());
            data.SetType(CFxFileData.FileType.kDwt);
            data.SetFlxVersion(CFxFileData.FlxVersion.VNR60);
            data.SetDwgVersion((Teigha.Core.DwgVersion)27);
            data.SetReadOnly(true);
            Assert.Equal(CFxFileData.FileType.kDwt, data.GetType());
            Assert.Equal(CFxFileData.FlxVersion.VNR60, data.GetFlxVersion());
            Assert.Equal(27, (int)data.GetDwgVersion());
            Assert.True(data.IsReadOnly());
            // With no name, Create marks the data as a new file and names it "Drawing…".
            CFxFileData other = CFxFileData.Create();
            Assert.True(other.IsNewFile());
            Assert.StartsWith("Drawing", other.GetFilename().c_str());
            // Assign copies the filename across. Locking the copy leaves IsLocked false on the
            // source, while IsLockedGlobal reports true for it.
            other.Assign(data);
            other.Lock(true);
            Assert.Equal("/tmp/g7-plan.dxf", other.GetFilename().c_str());
            Assert.False(data.IsLocked());
            Assert.True(data.IsLockedGlobal());

            CFxEntityData entity = new CFxEntityData(HostCreateEntityData(0x2A, 0x10, 7, 6, 3, "AcDbLine"), false);
            Assert.Equal(0x2A, Marshal.ReadInt64(Teigha.TD.OdDbObjectId.getCPtr(entity.GetId()).Handle));
            Assert.Equal(0x10, Marshal.ReadInt64(Teigha.TD.OdDbObjectId.getCPtr(entity.GetLayerId()).Handle));
            Assert.Equal(7u, entity.GetDrawOrder());
            // The flags value 6 given to the host reads back as eGroup | eHatch.
            Assert.Equal(CFxEntityData.Flags.eGroup | CFxEntityData.Flags.eHatch, entity.GetFlags());
            Assert.Equal(3, entity.GetIndex());
            // The class is checked by pointer identity against the host's own lookup of the same
            // name.
            Assert.Equal(HostGetClass("AcDbLine"), Teigha.Core.OdRxClass.getCPtr(entity.GetClass()).Handle);
            Assert.True(entity.SubentAdd(SubentPath(0x2A, 1, 4)));
            // A path equal in id, type and index is refused as a duplicate. Changing only the type
            // (1 to 2) makes it a new entry, so the length is 1 after one removal.
            Assert.False(entity.SubentAdd(SubentPath(0x2A, 1, 4)));
            Assert.True(entity.SubentAdd(SubentPath(0x2A, 2, 4)));
            Assert.True(entity.SubentRemove(SubentPath(0x2A, 1, 4)));
            Assert.Equal(1u, entity.SubentGetLength());
            Assert.NotNull(entity.CreateIterator());
        }

        [Fact]
        public void R35_BagFiler()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            // Builds a two-node result-buffer chain: type 1 holding the string "Note", linked to
            // type 70 holding the integer 6.
            fdt_resbufW list = api.fdt_newrbW(1);
            list.resval.rstring = "Note";
            list.rbnext = api.fdt_newrbW(70);
            list.rbnext.resval.rint = 6;
            CFxBagFiler filer = RALVENORGlobals.GetFxSystemServices().CreateBagFiler(null, (Teigha.Core.DwgVersion)27, list);
            fdt_resbufW rb = filer.getResBuf();
            Assert.Equal(1, rb.restype);
            Assert.Equal("Note", rb.resval.rstring);
            Assert.Equal(70, rb.rbnext.restype);
            Assert.Equal(6, rb.rbnext.resval.rint);
            // The filer hands back the same chain, ending in null after the second node.
            Assert.Null(rb.rbnext.rbnext);
            Assert.Null(CFxBagFiler.createObject().getResBuf());
            Assert.Equal(Teigha.Core.OdRxClass.getCPtr(CFxBagFiler.desc()).Handle, Teigha.Core.OdRxClass.getCPtr(filer.isA()).Handle);
            // queryX on the filer's own class returns the filer itself. An unrelated class gives
            // null.
            Assert.Equal(CFxBagFiler.getCPtr(filer).Handle, Teigha.Core.OdRxObject.getCPtr(filer.queryX(CFxBagFiler.desc())).Handle);
            Assert.Null(filer.queryX(new Teigha.Core.OdRxClass(HostGetClass("AcDbLine"), false)));
            CFxBagFiler cast = CFxBagFiler.cast(filer);
            // Disposing the wrapper returned by cast still leaves the original filer readable.
            cast.Dispose();
            Assert.Equal(1, filer.getResBuf().restype);
        }

        [Fact]
        public void R36_RecentFilesErasedRibbonScript()
        {
            CFxRecentFiles recent = new CFxRecentFiles(HostCreateRecentFiles(), false);
            recent.Add(new CFxString("a.dwg"));
            recent.Add(new CFxString("b.dwg"));
            // Adding "a.dwg" a second time does not add a third entry. The list stays a, b.
            recent.Add(new CFxString("a.dwg"));
            // The native string array keeps an int32 count at offset 0 and an element pointer at
            // offset 8. Its elements sit IntPtr.Size apart.
            IntPtr names = CFxStringArray.getCPtr(recent.GetFileNames()).Handle;
            Assert.Equal(2, Marshal.ReadInt32(names));
            Assert.Equal("a.dwg", new CFxString(Marshal.ReadIntPtr(names, 8), false).c_str());
            Assert.Equal("b.dwg", new CFxString(Marshal.ReadIntPtr(names, 8) + IntPtr.Size, false).c_str());
            recent.Clear();
            Assert.Equal(0, Marshal.ReadInt32(CFxStringArray.getCPtr(recent.GetFileNames()).Handle));

            IntPtr host = HostCreateRecentlyErased();
            CFxRecentlyErased erased = new CFxRecentlyErased(host, false);
            // The erasure of id 5 happens before tracking is enabled and is not recorded. Only id
            // 9 is counted.
            HostEraseObject(host, 5);
            erased.setEnabled(true);
            HostEraseObject(host, 9);
            Assert.Equal(1, erased.GetObjects().Count);

            CFxRibbonContextualState ribbon = new CFxRibbonContextualState(HostCreateRibbonContextualState(4, host), false);
            Assert.Equal(4, ribbon.GetType());
            Assert.Equal(host, ribbon.GetData());

            string script = Path.GetTempFileName();
            // The blank line in the middle is dropped: the run below issues two commands, and the
            // command line holds both with no empty line between them.
            File.WriteAllText(script, "LINE 0,0 1,1\n\nCIRCLE 0,0 5\n");
            IntPtr hostEngine = HostCreateScriptEngine();
            CFxScriptEngine engine = new CFxScriptEngine(hostEngine, false);
            Assert.False(engine.IsActive());
            Assert.True(engine.LoadScript(new CFxString(script)));
            Assert.True(engine.IsActive());
            engine.PauseScript();
            Assert.False(engine.IsActive());
            // Whatever the host has queued is taken and discarded, so the final check sees only
            // the resumed run's output.
            HostTakeCommandLine();
            // While the script is paused, a run issues no commands.
            Assert.Equal(0, HostRunScript(hostEngine));
            engine.ResumeScript();
            Assert.True(engine.IsActive());
            Assert.Equal(2, HostRunScript(hostEngine));
            Assert.Equal("LINE 0,0 1,1\nCIRCLE 0,0 5\n", HostTakeCommandLine());
            // Once every line has run, the engine is no longer active.
            Assert.False(engine.IsActive());
            File.Delete(script);
        }

        [Fact]
        public void R37_NativeArrays()
        {
            Teigha.Core.OdRxClass filerClass = CFxBagFiler.desc();
            Teigha.Core.OdRxClass lineClass = new Teigha.Core.OdRxClass(HostGetClass("AcDbLine"), false);
            ClassPtrArray classes = new ClassPtrArray();
            Assert.True(classes.isEmpty());
            classes.push_back(filerClass);
            classes.push_back(lineClass);
            // Trace: [filer, line] has length 2 and item 1 is line. Removing filer leaves [line].
            Assert.Equal(2, ReadSize(classes.length()));
            Assert.Equal(Teigha.Core.OdRxClass.getCPtr(lineClass).Handle, Teigha.Core.OdRxClass.getCPtr(classes.GetItem(Size(1))).Handle);
            Assert.True(classes.remove(filerClass));
            Assert.False(classes.contains(filerClass));
            Assert.Equal(1, ReadSize(classes.length()));
            // insertAt gives [filer, line], appending the array to itself gives [filer, line,
            // filer, line], and reverse gives [line, filer, line, filer]. Searching for filer from
            // index 2 therefore finds index 3.
            classes.insertAt(Size(0), filerClass).append(classes).reverse();
            SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type found = Size(0);
            Assert.True(classes.find(filerClass, found, Size(2)));
            Assert.Equal(3, ReadSize(found));
            classes.removeSubArray(Size(0), Size(2));
            // A copy made with the copy constructor compares equal to its source through IsEqual.
            Assert.True(new ClassPtrArray(classes).IsEqual(classes));

            FileNameRetValArray results = new FileNameRetValArray();
            foreach (int value in new[] { 1, 3, 5 })
            {
                IntPtr p = Marshal.AllocHGlobal(4);
                Marshal.WriteInt32(p, value);
                results.Add(new SWIGTYPE_p_FileNameRetValType(p, false));
            }
            // [1, 3, 5] becomes [1, 5], so index 1 holds 5.
            results.RemoveAt(1);
            Assert.Equal(2, results.Count);
            Assert.Equal(5, Marshal.ReadInt32(SWIGTYPE_p_FileNameRetValType.getCPtr(results[1]).Handle));
            // Inserting two 7s gives [1, 7, 7, 5]. Reversing the first three gives [7, 7, 1, 5].
            // The range starting at 1 with length 3 is [7, 1, 5].
            results.InsertRange(1, FileNameRetValArray.Repeat(Result(7), 2));
            results.Reverse(0, 3);
            FileNameRetValArray range = results.GetRange(1, 3);
            Assert.Equal(new[] { 7, 1, 5 }, new[] { 0, 1, 2 }.Select(i => Marshal.ReadInt32(SWIGTYPE_p_FileNameRetValType.getCPtr(range[i]).Handle)));
        }

        [Fact]
        public void R38_DiagnosticsAndConstants()
        {
            // A true condition passes the verify call, which returns true.
            Assert.True(RALVENORGlobals.ArgonVerifyFuncA(true, "a.cpp", 1, "x", ""));
            RALVENORGlobals.SetIgnoreAll(true);
            Assert.True(RALVENORGlobals.IsAllIgnored());
            // With ignore-all set, a failing verify returns false and the assert call returns
            // normally, so the test keeps running.
            Assert.False(RALVENORGlobals.ArgonVerifyFuncW(false, "w.cpp", 2, "y", "ignored"));
            RALVENORGlobals.ArgonAssertFuncA("a.cpp", 3, "z", "ignored");
            // Both global flags are cleared again so that later tests start from the defaults.
            RALVENORGlobals.SetIgnoreAll(false);
            Assert.False(RALVENORGlobals.IsAllIgnored());
            RALVENORGlobals.UseCustomAssert(true);
            Assert.True(RALVENORGlobals.IsCustomAssertUsed());
            RALVENORGlobals.UseCustomAssert(false);
            RALVENORGlobals.FxNoop();
            // ULONG_MAX is the 32-bit maximum here, and the SEEK constants follow the C values 0,
            // 1 and 2.
            Assert.Equal(uint.MaxValue, RALVENORGlobals.ULONG_MAX);
            Assert.Equal(new[] { 0, 1, 2 }, new[] { RALVENORGlobals.SEEK_SET, RALVENORGlobals.SEEK_CUR, RALVENORGlobals.SEEK_END });
            Assert.True(RALVENORGlobals.kMAX_VALID_DEPTH_RANGE > 0);
        }

        [Fact]
        public void R39_Licence()
        {
            CFxSystemServices services = RALVENORGlobals.GetFxSystemServices();
            // No licence info is available, and the authorise call does not change
            // IsOEMModuleAuthorised.
            Assert.Null(RALVENORGlobals.GetFxLicenseInfo());
            services.AuthoriseOEMModule(true);
            Assert.False(services.IsOEMModuleAuthorised());
        }

        [Fact]
        public void BadInputRefused()
        {
            CFxScriptEngine engine = new CFxScriptEngine(HostCreateScriptEngine(), false);
            // A script path that does not exist fails to load, and the engine stays inactive.
            Assert.False(engine.LoadScript(new CFxString("/nonexistent/g7.scr")));
            Assert.False(engine.IsActive());
            Assert.Equal(CFxFileData.FileType.kUnknown, CFxFileData.Create(new CFxString("notes.txt")).GetType());
            // Reading or removing at index 0, or taking a one-element range, on an empty array
            // throws ApplicationException rather than returning a value.
            Assert.Throws<ApplicationException>(() => new ClassPtrArray().GetItem(Size(0)));
            Assert.Throws<ApplicationException>(() => new FileNameRetValArray()[0]);
            Assert.Throws<ApplicationException>(() => new ClassPtrArray().removeAt(Size(0)));
            Assert.Throws<ApplicationException>(() => new FileNameRetValArray().GetRange(0, 1));
            // Null string arguments are rejected with ArgumentNullException before they reach the
            // native side.
            Assert.Throws<ArgumentNullException>(() => CFxFileData.Create().SetFilename(null));
            Assert.Throws<ArgumentNullException>(() => new CFxRecentFiles(HostCreateRecentFiles(), false).Add(null));
            Assert.Throws<ArgumentNullException>(() => engine.LoadScript(null));
        }
    }
}

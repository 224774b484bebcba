/*
 * Tests the managed wrapper layer over the drawing library loaded as TD_Native. Most tests create
 * native objects through the library's host exports, such as HostCreateObject, Allocate,
 * HostArrayAppend and HostAssignString. They wrap them with RXObject.Create or
 * DisposableWrapper.Create, then check the result through the wrappers' properties or by reading
 * raw memory at fixed byte offsets. HostDeleteCount is the shared probe that tells an owning
 * wrapper (created with true) from a borrowing one (false). Event tests attach handlers first,
 * then call host functions that fire the reactors, and check the captured event arguments and
 * their order.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Teigha.DatabaseServices;
using Teigha.Export_Import;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.LayerManager;
using Teigha.Runtime;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Holds no fields, so each fact builds and checks its own native objects; no order between the
    /// facts is needed.
    /// </summary>
    public class TeighaTests
    {
        /// <summary>
        /// The class name is marshalled as a UTF-16 string. The returned pointer is treated as a
        /// new object of that native class: T4 checks that an AcDbMText pointer wraps as MText.
        /// </summary>
        [DllImport("TD_Native")]
        static extern IntPtr HostCreateObject([MarshalAs(UnmanagedType.LPWStr)] string className);

        /// <summary>
        /// Tests expect 1 after an owning wrapper is disposed and 0 after a borrowing one, so this
        /// reads how often the host deleted that address.
        /// </summary>
        [DllImport("TD_Native")]
        static extern uint HostDeleteCount(IntPtr p);

        /// <summary>
        /// Returns the class descriptor of a native object. T4 compares it with the descriptor
        /// RXObject.GetClass finds for a managed type.
        /// </summary>
        [DllImport("TD_Native")]
        static extern IntPtr RxObjectIsA(IntPtr obj);

        [Fact]
        public void T1_GeometryValues()
        {
            // The invariant culture keeps the decimal separator a dot on every machine; a comma
            // culture would turn (1,2.5,3) into an ambiguous (1,2,5,3).
            CultureInfo inv = CultureInfo.InvariantCulture;
            Point3d p = new Point3d(1, 2.5, 3);
            Assert.Equal(2.5, p.Y);
            Assert.Equal("(1,2.5,3)", p.ToString(inv));
            // Index 1 of a point built from an array is its second coordinate: { 3, 4 } gives 4.
            Assert.Equal(4, new Point2d(new double[] { 3, 4 })[1]);
            // The format string is applied to each coordinate: 0.5 becomes 0.50 and 2 becomes
            // 2.00.
            Assert.Equal("(0.50,2.00)", new Point2d(0.5, 2).ToString("F2", inv));
            Assert.Equal("(0,0,0)", Point3d.Origin.ToString(inv));
            // LengthSqrd skips the square root: 1 + 4 + 4 = 9.
            Assert.Equal(9, new Vector3d(1, 2, 2).LengthSqrd);
            Assert.Equal(1, Vector3d.ZAxis.Z);
            Assert.Equal("(0,1)", Vector2d.YAxis.ToString(inv));
        }

        /// <summary>
        /// Makes the serialization constructor reachable, so the test can rebuild an exception from
        /// SerializationInfo.
        /// </summary>
        class SerializedException : Teigha.Runtime.Exception
        {
            public SerializedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        }

        [Fact]
        public void T2_Errors()
        {
            // The message is the ErrorStatus name with an e in front: WasErased gives eWasErased.
            Teigha.Runtime.Exception e = new Teigha.Runtime.Exception(ErrorStatus.WasErased);
            Assert.Equal("eWasErased", e.Message);
            // The parameterless constructor falls back to InvalidInput.
            Assert.Equal(ErrorStatus.InvalidInput, new Teigha.Runtime.Exception().ErrorStatus);

            // FormatterConverter lets SerializationInfo convert the stored values when the
            // exception reads them back.
            SerializationInfo info = new SerializationInfo(typeof(Teigha.Runtime.Exception), new FormatterConverter());
#pragma warning disable SYSLIB0051
            e.GetObjectData(info, new StreamingContext());
#pragma warning restore SYSLIB0051
            // Rebuilding from the saved info must restore both ErrorStatus and Message.
            SerializedException back = new SerializedException(info, new StreamingContext());
            Assert.Equal(ErrorStatus.WasErased, back.ErrorStatus);
            Assert.Equal("eWasErased", back.Message);
        }

        [Fact]
        public void T3_Handles()
        {
            Handle h = new Handle(255);
            // A handle prints as uppercase hex with no prefix: 255 gives FF.
            Assert.Equal("FF", h.ToString());
            // The int and long constructors produce equal handles.
            Assert.True(h == new Handle(255L));
            Assert.True(h.Equals(new Handle(255)));
            // Equals with a boxed long is false, so equality holds only against another Handle.
            Assert.False(h.Equals(255L));
            Assert.True(new Handle(1).IsOne);
            // Value returns the number the handle was built from, as a long.
            Assert.Equal(255L, h.Value);
        }

        [Fact]
        public void T4_WrapperLifeCycle()
        {
            IntPtr p = HostCreateObject("AcDbMText");
            // True makes the wrapper own the native object and delete it on Dispose.
            RXObject owned = RXObject.Create(p, true);
            Assert.IsType<MText>(owned);
            // A borrowing wrapper over the same pointer compares equal with == to the owning one.
            Assert.True(owned == RXObject.Create(p, false));
            // Clone makes a second native object at a different address, with the same wrapper
            // type and owned by the clone.
            RXObject clone = (RXObject)owned.Clone();
            IntPtr c = clone.UnmanagedObject;
            Assert.IsType<MText>(clone);
            Assert.NotEqual(p, c);
            clone.Dispose();
            // Disposing the owning clone deletes its own copy exactly once.
            Assert.Equal(1u, HostDeleteCount(c));
            owned.Dispose();
            // A second Dispose must not delete again: the count stays 1 and IsDisposed is set.
            owned.Dispose();
            Assert.True(owned.IsDisposed);
            Assert.Equal(1u, HostDeleteCount(p));

            IntPtr q = HostCreateObject("OdDwfImport");
            using (RXObject borrowed = RXObject.Create(q, false))
            {
                // A borrowing wrapper leaves the native object alive after its using block ends,
                // so the count stays 0.
                Assert.IsType<DWFImport>(borrowed);
            }
            Assert.Equal(0u, HostDeleteCount(q));
            // An owned wrapper dropped without Dispose deletes its object when finalized.
            IntPtr dropped = HostCreateObject("AcDbMText");
            ((Action)(() => RXObject.Create(dropped, true)))();
            GC.Collect();
            // Waiting for pending finalizers makes sure the finalizer has run before the delete
            // count is read.
            GC.WaitForPendingFinalizers();
            Assert.Equal(1u, HostDeleteCount(dropped));
            // A native class with no specific wrapper falls back to the ImpRXObject type.
            Assert.Equal("ImpRXObject", RXObject.Create(HostCreateObject("OdRxObject"), false).GetType().Name);

            IntPtr r = HostCreateObject("AcDbTableStyle");
            // GetClass maps a managed type to its native class descriptor: it matches the table
            // style's isA and differs for an unrelated type.
            Assert.Equal(RxObjectIsA(r), RXObject.GetClass(typeof(TableStyle)).UnmanagedObject);
            Assert.NotEqual(RxObjectIsA(r), RXObject.GetClass(typeof(MentalRayRenderSettings)).UnmanagedObject);
        }

        [Fact]
        public void T5_RxDictionary()
        {
            // The dictionary is owned, and using disposes it; the entries below are borrowing
            // wrappers.
            using (Dictionary d = (Dictionary)RXObject.Create(HostCreateObject("OdRxDictionary"), true))
            {
                RXObject b = RXObject.Create(HostCreateObject("AcDbMText"), false);
                RXObject a = RXObject.Create(HostCreateObject("AcDbTableStyle"), false);
                // Setting through the indexer and IDictionary.Add both insert an entry.
                d["b"] = b;
                ((IDictionary)d).Add("a", a);
                Assert.Equal(2, d.Count);
                Assert.True(d["a"] == a);
                Assert.True(d.Contains("b"));
                // Keys come out as a then b, although b was put first.
                Assert.Equal(new object[] { "a", "b" }, ((IDictionary)d).Keys.Cast<object>().ToArray());
                // Remove returns the value it took out; afterwards the indexer yields null for
                // that key instead of throwing.
                Assert.True(d.Remove("a") == a);
                Assert.False(d.Contains("a"));
                Assert.Null(d["a"]);
                Assert.Equal(1, d.Count);

                // Whole keys of any length, as many as are put; a null key is refused.
                string key = new string('k', 70);
                // The 70-character prefix plus a digit gives 71-character keys that differ only in
                // their last character; both are stored apart.
                d[key + 0] = a;
                d[key + 1] = a;
                Assert.True(d.Contains(key + 1));
                // Three keys remain: b and the two long keys.
                Assert.Equal(3, ((IDictionary)d).Keys.Count);
                // AtPut with a null key returns null and stores nothing, so Contains(null) stays
                // false.
                Assert.Null(d.AtPut(null, b));
                Assert.False(d.Contains(null));
                // The clone is independent: removing b from the copy takes it from 3 to 2 entries
                // and leaves b in the original.
                using (Dictionary copy = (Dictionary)d.Clone())
                {
                    copy.Remove("b");
                    Assert.Equal(2, copy.Count);
                    Assert.True(d.Contains("b"));
                }
            }
        }

        [DllImport("TD_Native")]
        static extern unsafe void HostAssignString(uint* str, [MarshalAs(UnmanagedType.LPWStr)] string chars);

        [DllImport("TD_Native")]
        static extern unsafe byte* HostArrayAppend(uint* array, int recordSize);

        [DllImport("TD_Native")]
        static extern unsafe char* GetStringChars(uint* str);

        [Fact]
        public unsafe void T7_PdfExportParams()
        {
            using (mPDFExportParams p = new mPDFExportParams())
            {
                // Base address of the native parameter block; the raw checks below read and write
                // fields at fixed offsets from it.
                byte* b = (byte*)p.UnmanagedObject;
                p.Versions = (PDFExportVersions)2;
                p.FlateCompression = true;
                p.imageDPI = 300;
                p.Flags = (PDFExportFlags)5;
                p.UseHLR = true;
                p.BackgroundColor = System.Drawing.Color.FromArgb(10, 20, 30, 40);
                // The database is borrowed, so disposing a wrapper over it must leave it alive.
                Database db = (Database)RXObject.Create(HostCreateObject("AcDbDatabase"), false);
                p.Database = db;
                p.Palette = new[] { System.Drawing.Color.Red, System.Drawing.Color.Blue };
                StreamBuf sb = (StreamBuf)RXObject.Create(HostCreateObject("OdStreamBuf"), false);
                p.OutputStream = sb;

                Assert.Equal(db.UnmanagedObject, p.Database.UnmanagedObject);
                // The Database getter returns a borrowing wrapper over the stored pointer;
                // disposing it deletes nothing.
                p.Database.Dispose();
                Assert.Equal(0u, HostDeleteCount(db.UnmanagedObject));
                Assert.Equal((PDFExportVersions)2, p.Versions);
                // ASCIIHEXEncodeStream was never set, so it reads false.
                Assert.True(p.FlateCompression && p.UseHLR && !p.ASCIIHEXEncodeStream);
                Assert.Equal(300u, p.imageDPI);
                Assert.Equal((PDFExportFlags)5, p.Flags);
                // Colours are compared through ToArgb, because Color equality also compares names
                // and known-colour state.
                Assert.Equal(System.Drawing.Color.FromArgb(10, 20, 30, 40).ToArgb(), p.BackgroundColor.ToArgb());
                // The output stream's pointer is stored as a 32-bit word at offset 8.
                Assert.Equal((uint)sb.UnmanagedObject, *(uint*)(b + 8));
                // The word at offset 24 points at the palette buffer.
                uint* palette = (uint*)*(uint*)(b + 24);
                // Red and blue are stored with their red and blue channel bytes swapped compared
                // with ToArgb: red's 0xFFFF0000 is stored as 0xFF0000FF.
                Assert.Equal(new[] { 0xFF0000FFu, 0xFFFF0000u }, new[] { palette[0], palette[1] });

                // These fields are filled through host helpers only, so the reads below check that
                // the getters read the native layout.
                HostAssignString((uint*)(b + 40), "Plan");
                HostAssignString((uint*)(b + 60), "Producer");
                HostAssignString((uint*)HostArrayAppend((uint*)(b + 12), 4), "Layout1");
                HostAssignString((uint*)HostArrayAppend((uint*)(b + 12), 4), "Layout2");
                // Appends one 48-byte page record, which PageParams then counts as 1.
                HostArrayAppend((uint*)(b + 16), 48);
                Assert.Equal("Plan", p.Title);
                // An unassigned string field reads as an empty string.
                Assert.Equal("", p.Author);
                Assert.Equal("Producer", p.Producer);
                Assert.Equal(new[] { "Layout1", "Layout2" }, p.Layouts.Cast<string>().ToArray());
                Assert.Equal(1, p.PageParams.Count);
            }
        }

        [Fact]
        public unsafe void T8_DwfExportParams()
        {
            using (mDwfExportParams p = new mDwfExportParams())
            {
                // Base address of the native DWF parameter block, used for the page records
                // appended below.
                byte* b = (byte*)p.UnmanagedObject;
                p.Xsize = 800;
                p.Ysize = 600;
                p.Format = (DwfFormat)1;
                p.Version = (DwfVersion)2;
                p.ExportInvisibleLayers = true;
                p.MaxPointsInPolygon = 5000;
                p.MaxRasterResolution = 400;
                p.Database = (Database)RXObject.Create(HostCreateObject("AcDbDatabase"), false);
                p.Palette = new[] { System.Drawing.Color.Green };
                Assert.Equal(800, p.Xsize);
                Assert.Equal(600, p.Ysize);
                Assert.Equal((DwfFormat)1, p.Format);
                Assert.Equal((DwfVersion)2, p.Version);
                // ForceInitialViewToExtents was never set and reads false.
                Assert.True(p.ExportInvisibleLayers && !p.ForceInitialViewToExtents);
                Assert.Equal(5000u, p.MaxPointsInPolygon);
                Assert.Equal((ushort)400, p.MaxRasterResolution);
                p.Database.Dispose();
                // Each Database read makes a borrowing wrapper, so the host has deleted nothing.
                Assert.Equal(0u, HostDeleteCount(p.Database.UnmanagedObject));

                // Page records are 76 bytes each in the array at offset 64. Each page keeps a font
                // array at its offset 72, with 24-byte records.
                byte* page1 = HostArrayAppend((uint*)(b + 64), 76);
                HostArrayAppend((uint*)(page1 + 72), 24);
                HostArrayAppend((uint*)(page1 + 72), 24);
                // The second page gets no fonts, only a preview name and an int at its offsets 56
                // and 60.
                byte* page2 = HostArrayAppend((uint*)(b + 64), 76);
                HostAssignString((uint*)(page2 + 56), "preview.png");
                *(int*)(page2 + 60) = 7;
                DWFPageData[] pages = p.PageData.Cast<DWFPageData>().ToArray();
                Assert.Equal(2, pages.Length);
                Assert.Equal(2, pages[0].Fonts.Count);
                Assert.Equal(0, pages[1].Fonts.Count);
                // Assigning the second page's Preview to the first page's Thumbnail copies both
                // the string and the int, which then show up at the first page's offsets 40 and
                // 44.
                pages[0].Thumbnail = pages[1].Preview;
                Assert.Equal("preview.png", new string(GetStringChars((uint*)(pages[0].UnmanagedObject + 40))));
                Assert.Equal(7, *(int*)(pages[0].UnmanagedObject + 44));
                IntPtr second = pages[1].UnmanagedObject;
                // Pages from PageData are borrowed: disposing one leaves its record undeleted.
                pages[1].Dispose();
                Assert.Equal(0u, HostDeleteCount(second));
            }
        }

        [Fact]
        public unsafe void T9_Dwf3dExportParams()
        {
            using (mDwf3dExportParams p = new mDwf3dExportParams())
            {
                // Same pattern as the 2D DWF parameters: set values, read them back, and check
                // that the Database getter only borrows.
                p.Xsize = 1024;
                p.Ysize = 768;
                p.BackgroundColor = System.Drawing.Color.FromArgb(1, 2, 3, 4);
                Database db = (Database)RXObject.Create(HostCreateObject("AcDbDatabase"), false);
                p.Database = db;
                p.Palette = new[] { System.Drawing.Color.White };
                Assert.Equal(1024, p.Xsize);
                Assert.Equal(768, p.Ysize);
                Assert.Equal(db.UnmanagedObject, p.Database.UnmanagedObject);
                p.Database.Dispose();
                Assert.Equal(0u, HostDeleteCount(db.UnmanagedObject));
                // Compared through ToArgb for the same reason as in the PDF test.
                Assert.Equal(System.Drawing.Color.FromArgb(1, 2, 3, 4).ToArgb(), p.BackgroundColor.ToArgb());
            }
        }

        [DllImport("TD_Native")]
        static extern IntPtr HostCreateTable(int rows, int columns);

        [Fact]
        public void T12_Tables()
        {
            Table table = (Table)RXObject.Create(HostCreateTable(3, 4), false);
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal(4, table.Columns.Count);
            // Cells returns the same instance on every read, not a new wrapper each time.
            Assert.Same(table.Cells, table.Cells);
            TableHitTestInfo hit = new TableHitTestInfo();
            // A new hit-test info reports Cell and formats as (0,0).
            Assert.Equal(TableHitTestType.Cell, hit.Type);
            Assert.Equal("(0,0)", hit.ToString(CultureInfo.InvariantCulture));
        }

        [Fact]
        public unsafe void T13_GridProperty()
        {
            // A colour: its entity colour (ACI 7), then its name and colour book.
            byte* color = (byte*)Allocate(12);
            *(uint*)color = 0xC3000007;
            // The colour's name string starts 4 bytes into the 12-byte block.
            HostAssignString((uint*)(color + 4), "White");
            GridPropertyParameter p = new GridPropertyParameter();
            p.PropertyMask = (GridProperties)3;
            p.LineStyle = (GridLineStyle)1;
            p.LineWeight = (LineWeight)2;
            // A borrowing Color wrapper over the raw block.
            p.Color = (Teigha.Colors.Color)DisposableWrapper.Create(typeof(Teigha.Colors.Color), (IntPtr)color, false);
            p.Visibility = (Visibility)1;
            p.DoubleLineSpacing = 0.5;
            // The table code that copies a parameter into its native grid property is internal.
            MethodInfo copy = typeof(GridPropertyParameter).GetMethod("GetGridProperty", BindingFlags.Instance | BindingFlags.NonPublic);
            byte* prop = (byte*)Allocate(40);
            // MethodInfo.Invoke takes pointer arguments only when they are boxed with Pointer.Box
            // as the parameter's own pointer type.
            copy.Invoke(p, new object[] { Pointer.Box(prop, copy.GetParameters()[0].ParameterType) });
            // Mask, line style and line weight land at offsets 0, 4 and 8; the word at 12 stays 0.
            Assert.Equal(new[] { 3, 1, 2, 0 }, new[] { *(int*)prop, *(int*)(prop + 4), *(int*)(prop + 8), *(int*)(prop + 12) });
            // All 12 colour bytes are copied as they are, starting at offset 16.
            Assert.Equal(new ReadOnlySpan<byte>(color, 12).ToArray(), new ReadOnlySpan<byte>(prop + 16, 12).ToArray());
            // The copied name therefore sits at 16 + 4 = 20.
            Assert.Equal("White", new string(GetStringChars((uint*)(prop + 20))));
            Assert.Equal(1, *(int*)(prop + 28));
            // Visibility lands at offset 28 and the double-line spacing as a double at 32.
            Assert.Equal(0.5, *(double*)(prop + 32));
        }

        [Fact]
        public void T14_RenderSettingsTraits()
        {
            NonEntityTraits traits = (NonEntityTraits)RXObject.Create(HostCreateObject("AcGiNonEntityTraits"), false);
            // Setting traits that do not apply to non-entities throws NotSupportedException.
            Assert.Throws<NotSupportedException>(() => traits.Color = 1);
            Assert.Throws<NotSupportedException>(() => traits.SetupForEntity(null));

            // Arguments map in order to Filter, Width and Height.
            MentalRayRenderSettingsTraitsSamplingParameter sampling = new MentalRayRenderSettingsTraitsSamplingParameter((Filter)2, 3.0, 1.5);
            Assert.Equal((Filter)2, sampling.Filter);
            Assert.Equal(3.0, sampling.Width);
            Assert.Equal(1.5, sampling.Height);
            MentalRayRenderSettingsTraitsTraceParameter trace = new MentalRayRenderSettingsTraitsTraceParameter(4, 5, 9);
            // Arguments map in order to Reflection, Refraction and Sum.
            Assert.Equal(new[] { 4, 5, 9 }, new[] { trace.Reflection, trace.Refraction, trace.Sum });
        }

        [DllImport("TD_Native")]
        static extern IntPtr Allocate(uint size);

        [DllImport("TD_Native")]
        static extern void HostOdArrayAppend(IntPtr array, uint value);

        [DllImport("TD_Native")]
        static extern int HostOdArrayRefs(IntPtr array);

        [DllImport("TD_Native")]
        static extern IntPtr HostCreateOdArray();

        [Fact]
        public void T16_DynamicBlockProperties()
        {
            IntPtr array = Allocate(4);
            IntPtr first = Allocate(8), second = Allocate(8);
            // The element pointers are stored as 32-bit words in the array.
            HostOdArrayAppend(array, (uint)first);
            HostOdArrayAppend(array, (uint)second);
            // The host hands the collection of a block reference in; nothing public makes one.
            DynamicBlockReferencePropertyCollection props = (DynamicBlockReferencePropertyCollection)Activator.CreateInstance(
                typeof(DynamicBlockReferencePropertyCollection), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { array, true, null }, null);
            Assert.Equal(2, props.Count);
            Assert.Equal(new[] { first, second }, props.Cast<DynamicBlockReferenceProperty>().Select(p => p.UnmanagedObject).ToArray());
            DynamicBlockReferenceProperty[] copy = new DynamicBlockReferenceProperty[3];
            // Copying from index 1 leaves copy[0] null and puts first at 1 and second at 2.
            props.CopyTo(copy, 1);
            Assert.Equal(second, copy[2].UnmanagedObject);
            props.Dispose();
            // Dispose both drops the buffer reference and deletes the owned array block.
            Assert.Equal(0, HostOdArrayRefs(array));
            Assert.Equal(1u, HostDeleteCount(array));

            // An empty array of the host points at an empty buffer, which disposing releases.
            IntPtr empty = HostCreateOdArray();
            DynamicBlockReferencePropertyCollection none = (DynamicBlockReferencePropertyCollection)Activator.CreateInstance(
                typeof(DynamicBlockReferencePropertyCollection), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { empty, true, null }, null);
            Assert.Equal(0, none.Count);
            none.Dispose();
            Assert.Equal(0, HostOdArrayRefs(empty));
        }

        [Fact]
        public void T17_GraphNodes()
        {
            IntPtr array = Allocate(4);
            // An owning collection over a raw 4-byte array block.
            GraphNodeCollection nodes = (GraphNodeCollection)DisposableWrapper.Create(typeof(GraphNodeCollection), array, true);
            GraphNode a = (GraphNode)RXObject.Create(HostCreateObject("OdDbGraphNode"), false);
            GraphNode b = (GraphNode)RXObject.Create(HostCreateObject("OdDbGraphNode"), false);
            GraphNode c = (GraphNode)RXObject.Create(HostCreateObject("OdDbGraphNode"), false);
            nodes.Add(a);
            nodes.Add(c);
            // Inserting at 1 puts b between a and c, so c moves to index 2.
            nodes.Insert(1, b);
            Assert.Equal(3, nodes.Count);
            Assert.True(nodes[1] == b);
            Assert.Equal(2, nodes.IndexOf(c));
            nodes.Remove(b);
            Assert.False(nodes.Contains(b));
            // After b is removed the list is a, c; overwriting index 0 leaves c, c.
            nodes[0] = c;
            Assert.Equal(new[] { c.UnmanagedObject, c.UnmanagedObject }, nodes.Cast<GraphNode>().Select(n => n.UnmanagedObject).ToArray());
            nodes.Clear();
            Assert.Equal(0, nodes.Count);
            nodes.Dispose();
            // Disposing the owning collection deletes the array block once.
            Assert.Equal(1u, HostDeleteCount(array));
        }

        [Fact]
        public void T18_LayerFiltersAndGroups()
        {
            // LayerIds hands the group's own address to the id functions: the host's group keeps its
            // id array first.
            IntPtr group = Allocate(4);
            HostOdArrayAppend(group, 0x1234);
            HostOdArrayAppend(group, 0x5678);
            // A borrowing group wrapper; the two appended values become the group's layer ids.
            LayerGroup layerGroup = (LayerGroup)DisposableWrapper.Create(typeof(LayerGroup), group, false);
            LayerCollection ids = layerGroup.LayerIds;
            Assert.Equal(2, ids.Count);
            Assert.NotEqual(ids[0], ids[1]);
            // Enumeration yields the same ids as the indexer, in the same order.
            Assert.Equal(new[] { ids[0], ids[1] }, ids.Cast<ObjectId>().ToArray());

            IntPtr filters = Allocate(4);
            IntPtr filter = HostCreateObject("AcLyLayerFilter");
            HostOdArrayAppend(filters, (uint)filter);
            LayerFilterCollection nested = (LayerFilterCollection)Activator.CreateInstance(
                typeof(LayerFilterCollection), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { filters, null }, null);
            Assert.Equal(1, nested.Count);
            // The single wrapped filter points at the native filter that was appended.
            Assert.Equal(filter, nested.Cast<LayerFilter>().Single().UnmanagedObject);
        }

        /// <summary>
        /// Subclassing makes the base enumerator's constructor reachable from the test.
        /// </summary>
        class ColorEnumerator : Teigha.Colors.EntityColorCollectionEnumerator
        {
            public ColorEnumerator(Teigha.Colors.EntityColorCollection collection) : base(collection) { }
        }

        [Fact]
        public void T19_EntityColors()
        {
            Teigha.Colors.EntityColorCollection colors = new Teigha.Colors.EntityColorCollection();
            colors.Add(new Teigha.Colors.EntityColor());
            colors.Add(new Teigha.Colors.EntityColor());
            ColorEnumerator e = new ColorEnumerator(colors);
            Assert.True(e.MoveNext());
            Assert.IsType<Teigha.Colors.EntityColor>(e.Current);
            // Two entries give exactly two successful MoveNext calls.
            Assert.True(e.MoveNext());
            Assert.False(e.MoveNext());
            // Reading Current after the enumerator has run past the end throws.
            Assert.Throws<InvalidOperationException>(() => e.Current);
            // Reset goes back before the first entry, so MoveNext succeeds again.
            e.Reset();
            Assert.True(e.MoveNext());
        }

        [DllImport("TD_Native")]
        static extern IntPtr HostCreateLayerStateManager();

        [DllImport("TD_Native")]
        static extern uint HostCreateLayerState(IntPtr manager, [MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("TD_Native")]
        static extern int HostRenameLayerState(IntPtr manager, [MarshalAs(UnmanagedType.LPWStr)] string oldName, [MarshalAs(UnmanagedType.LPWStr)] string newName);

        [DllImport("TD_Native")]
        static extern int HostDeleteLayerState(IntPtr manager, [MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("TD_Native")]
        static extern int HostRestoreLayerState(IntPtr manager, [MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("TD_Native")]
        static extern int HostCompareLayerState(IntPtr manager, [MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("TD_Native")]
        static extern void HostQueueCancel();

        [Fact]
        public void T10_LayerStateEvents()
        {
            IntPtr p = HostCreateLayerStateManager();
            // The manager is borrowed; the reactor delivers events to the handlers attached here.
            LayerStateManager manager = (LayerStateManager)RXObject.Create(p, false);
            LayerStateEventArgs created = null;
            LayerStateRenameEventArgs renamed = null;
            LayerStateDeletedEventArgs deleted = null;
            int removedCalls = 0;
            LayerStateEventHandler removed = (sender, e) => removedCalls++;
            // The reactor calls whatever handler its slot holds, so the removed one leaves another behind.
            manager.LayerStateCreated += removed;
            manager.LayerStateCreated += (sender, e) => created = e;
            manager.LayerStateRenamed += (sender, e) => renamed = e;
            manager.LayerStateDeleted += (sender, e) => deleted = e;
            // The host's order: to-be-renamed then renamed, to-be-restored then restored; a
            // cancelled rename ends in abort. Each event raised needs its handler.
            System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
            manager.LayerStateToBeRenamed += (sender, e) => seen.Add("to be renamed " + e.NewName);
            manager.LayerStateToBeDeleted += (sender, e) => seen.Add("to be deleted " + e.Name);
            manager.LayerStateToBeRestored += (sender, e) => seen.Add("to be restored " + e.Name);
            manager.LayerStateRestored += (sender, e) => seen.Add("restored " + e.Name);
            manager.AbortLayerStateRename += (sender, e) => seen.Add("abort " + e.Name);
            manager.LayerStateCompareFailed += (sender, e) => seen.Add("compare failed " + e.Name);

            // The created event fires during the host call, so its args are ready once the call
            // returns.
            uint id = HostCreateLayerState(p, "Plot");
            Assert.Equal("Plot", created.Name);
            // ObjectId keeps the raw id in the private field m_id, so reflection reads it to
            // compare with the host's value.
            Assert.Equal((IntPtr)id, typeof(ObjectId).GetField("m_id", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(created.Id));
            manager.LayerStateCreated -= removed;
            HostCreateLayerState(p, "Draft");
            Assert.Equal("Draft", created.Name);
            // The removed handler ran only for Plot, while the remaining handler still saw Draft.
            Assert.Equal(1, removedCalls);

            Assert.Equal(1, HostRenameLayerState(p, "Plot", "Print"));
            // Rename args carry the old name in Name and the new name in NewName.
            Assert.Equal(new[] { "Plot", "Print" }, new[] { renamed.Name, renamed.NewName });
            Assert.Equal(1, HostDeleteLayerState(p, "Print"));
            Assert.Equal("Print", deleted.Name);

            Assert.Equal(1, HostRestoreLayerState(p, "Draft"));
            HostQueueCancel();
            Assert.Equal(0, HostRenameLayerState(p, "Draft", "Final"));
            // Comparing a state that matches returns 1 and raises no event; Night returns 0 and
            // raises compare-failed.
            Assert.Equal(1, HostCompareLayerState(p, "Draft"));
            HostCreateLayerState(p, "Night");
            Assert.Equal(0, HostCompareLayerState(p, "Night"));
            // Restoring a state that does not exist raises nothing, so the expected list holds no
            // entry for Missing.
            HostRestoreLayerState(p, "Missing");
            Assert.Equal(new[] { "to be renamed Print", "to be deleted Print", "to be restored Draft", "restored Draft", "to be renamed Final", "abort Draft", "compare failed Night" }, seen);
        }

        [DllImport("TD_Native")]
        static extern IntPtr HostWblock(IntPtr toDb, IntPtr fromDb, double[] insertionPoint);

        [DllImport("TD_Native")]
        static extern void HostXrefAttach(IntPtr toDb, IntPtr fromDb, [MarshalAs(UnmanagedType.LPWStr)] string fileName);

        [DllImport("TD_Native")]
        static extern void HostXrefRestore(IntPtr toDb, IntPtr fromDb, [MarshalAs(UnmanagedType.LPWStr)] string fileName);

        [DllImport("TD_Native")]
        static extern void HostPartialOpen(IntPtr db);

        [Fact]
        public void T11_DatabaseWblockXrefEvents()
        {
            Database source = (Database)RXObject.Create(HostCreateObject("AcDbDatabase"), false);
            Database target = (Database)RXObject.Create(HostCreateObject("AcDbDatabase"), false);
            // A third database with no wrapper, used to show that its events stay apart.
            IntPtr other = HostCreateObject("AcDbDatabase");
            object sender = null;
            BeginWblockEntireDatabaseEventArgs entire = null;
            BeginWblockSelectedObjectsEventArgs selected = null;
            IdMappingEventArgs clone = null;
            XrefBeginOperationEventArgs xref = null;
            int ended = 0;
            target.BeginWblockEntireDatabase += (s, e) => { sender = s; entire = e; };
            target.BeginWblockSelectedObjects += (s, e) => selected = e;
            target.BeginDeepClone += (s, e) => clone = e;
            target.WblockEnded += (s, e) => ended++;
            target.XrefBeginAttached += (s, e) => xref = e;

            IntPtr idMap = HostWblock(target.UnmanagedObject, source.UnmanagedObject, null);
            // The sender is the target database the handler was attached to.
            Assert.Equal(target.UnmanagedObject, ((Database)sender).UnmanagedObject);
            // Target in the args holds the source database.
            Assert.Equal(source.UnmanagedObject, entire.Target.UnmanagedObject);
            // The deep-clone args wrap the same id map the host call returned.
            Assert.Equal(idMap, clone.IdMapping.UnmanagedObject);
            Assert.Equal(1, ended);

            // Events of another database are not delivered.
            HostWblock(other, source.UnmanagedObject, new double[] { 1, 2, 3 });
            HostXrefAttach(other, source.UnmanagedObject, "other.dwg");
            Assert.Null(selected);
            Assert.Null(xref);
            Assert.Equal(1, ended);

            HostWblock(target.UnmanagedObject, source.UnmanagedObject, new double[] { 1, 2, 3 });
            HostXrefAttach(target.UnmanagedObject, source.UnmanagedObject, "site.dwg");
            // The three doubles arrive as the insertion point.
            Assert.Equal(new Point3d(1, 2, 3), selected.InsertionPoint);
            Assert.Equal(source.UnmanagedObject, selected.Target.UnmanagedObject);
            Assert.Equal("site.dwg", xref.Filename);
            Assert.Equal(source.UnmanagedObject, xref.Database.UnmanagedObject);

            // A cancelled wblock ends in wblock-aborted; an xref reload and a partial open reach theirs.
            System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
            target.WblockAborted += (s, e) => seen.Add("wblock aborted");
            target.XrefBeginRestore += (s, e) => seen.Add("begin restore " + e.Filename);
            target.XrefRestoreEnded += (s, e) => seen.Add("restore ended");
            target.PartialOpenNotice += (s, e) => seen.Add("partial open");
            HostQueueCancel();
            // A cancelled wblock returns zero and raises WblockAborted but not WblockEnded, which
            // is why ended stays at 2.
            Assert.Equal(IntPtr.Zero, HostWblock(target.UnmanagedObject, source.UnmanagedObject, null));
            HostXrefRestore(target.UnmanagedObject, source.UnmanagedObject, "site.dwg");
            HostPartialOpen(target.UnmanagedObject);
            Assert.Equal(new[] { "wblock aborted", "begin restore site.dwg", "restore ended", "partial open" }, seen);
            Assert.Equal(2, ended);
        }

        /// <summary>
        /// One method carries two LispFunction attributes, so the attribute allows more than one.
        /// </summary>
        [LispFunction("SAMPLE", "sampleId")]
        [LispFunction("SAMPLE2")]
        public static void LispSample() { }

        [Fact]
        public void T6_CommandMetadata()
        {
            LispFunctionAttribute[] attrs = typeof(TeighaTests).GetMethod(nameof(LispSample)).GetCustomAttributes<LispFunctionAttribute>().ToArray();
            Assert.Equal(2, attrs.Length);
            ICommandLineCallable c = attrs.Single(a => a.GlobalName == "SAMPLE");
            // Unset metadata falls back: Flags is Defun, GroupName is the global name, and
            // HelpFileName is null.
            Assert.Equal(CommandFlags.Defun, c.Flags);
            Assert.Equal("SAMPLE", c.GroupName);
            // The second constructor argument becomes the localized name id.
            Assert.Equal("sampleId", c.LocalizedNameId);
            Assert.Null(c.HelpFileName);
        }

        [Fact]
        public void T15_MeshFaceterData()
        {
            MeshFaceterData d = new MeshFaceterData(0.5, 0.25, 2, 10, 64, 3, 4, 1);
            // The setter overrides the value passed to the constructor.
            d.FaceterMaxGrid = 70;
            Assert.Equal(0.5, d.FaceterDevSurface);
            Assert.Equal(0.25, d.FaceterDevNormal);
            Assert.Equal(70, d.FaceterMaxGrid);
            Assert.Equal(4, d.FaceterMinVGrid);
            Assert.Equal((short)1, d.FaceterMeshType);
            // The marshalled size is pinned at 40 bytes so the layout shared with the native side
            // stays fixed.
            Assert.Equal(40, Marshal.SizeOf<MeshFaceterData>());
        }
    }
}

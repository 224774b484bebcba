/*
 * Owns a native 2D DWF export parameter block sized to DwExportParams. Each property reads or
 * writes one field at a fixed byte offset from the block's base pointer, with no validation. Flags
 * are single bytes, sizes and enums are 32-bit ints, colors use a packed uint with alpha high and
 * red low, and the database is a stored pointer. Palette places a native array of packed colors in
 * the pal field and writes its address into the block. PageData walks the native page array and
 * wraps each record without copying it.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using TD_DWF_EXPORT;
using Teigha.Runtime;
using Teigha.DatabaseServices;


namespace Teigha.Export_Import
{
  /// <summary>
  /// Parameters of a DWF export.
  /// </summary>

  [Wrapper( "DwExportParams" )]
  public sealed class mDwfExportParams : DisposableWrapper
  {
    internal unsafe uint * pal;
    internal unsafe DwExportParams* GetImpObj()
    {
      IntPtr p = UnmanagedObject;
      return ( DwExportParams*) p.ToPointer();
    }

    /// <summary>
    /// A new parameter block of the native side, all fields zero; the wrapper owns it.
    /// </summary>
    public unsafe mDwfExportParams() : base ( new IntPtr( NativeMethods.Allocate( (uint)sizeof( DwExportParams ) ) ), true )
    {
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      NativeMethods.Delete( GetImpObj() );
    }

    /// <summary>
    /// Boolean fields occupy one byte each (offsets 32-39 and 68). The getter treats any nonzero
    /// byte as true, and the setter writes a one-byte bool; MarshalAs U1 gives the same one-byte
    /// form at interop boundaries.
    /// </summary>
    public unsafe bool UseHLR {
      [return: MarshalAs(UnmanagedType.U1)]
        get { return *(byte*)((byte*)GetImpObj() + 39) != 0; }
      [param: MarshalAs(UnmanagedType.U1)]
        set { *(bool*)((byte*)GetImpObj() + 39) = value; }
    }

    public unsafe bool ExportInvisibleLayers {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return *(byte*)((byte*)GetImpObj() + 32) != 0; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { *(bool*)((byte*)GetImpObj() + 32) = value; }
    }

    public unsafe bool ForceInitialViewToExtents {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return *(byte*)((byte*)GetImpObj() + 33) != 0; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { *(bool*)((byte*)GetImpObj() + 33) = value; }
    }

    public unsafe bool SkipLayerInfo {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return *(byte*)((byte*)GetImpObj() + 34) != 0; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { *(bool*)((byte*)GetImpObj() + 34) = value; }
    }

    public unsafe bool SkipNamedViewsInfo {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return *(byte*)((byte*)GetImpObj() + 35) != 0; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { *(bool*)((byte*)GetImpObj() + 35) = value; }
    }

    public unsafe bool InkedArea {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return *(byte*)((byte*)GetImpObj() + 36) != 0; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { *(bool*)((byte*)GetImpObj() + 36) = value; }
    }

    public unsafe bool ColorMapOptimize {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return *(byte*)((byte*)GetImpObj() + 37) != 0; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { *(bool*)((byte*)GetImpObj() + 37) = value; }
    }

    public unsafe bool RGBToJpeg {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return *(byte*)((byte*)GetImpObj() + 38) != 0; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { *(bool*)((byte*)GetImpObj() + 38) = value; }
    }

    public unsafe bool ExportInvisibleText {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return *(byte*)((byte*)GetImpObj() + 68) != 0; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { *(bool*)((byte*)GetImpObj() + 68) = value; }
    }

    public unsafe int Xsize {
      get { return *(int*)((byte*)GetImpObj() + 8); }
      set { *(int*)((byte*)GetImpObj() + 8) = value; }
    }

    public unsafe int Ysize {
      get { return *(int*)((byte*)GetImpObj() + 12); }
      set { *(int*)((byte*)GetImpObj() + 12) = value; }
    }

    /// <summary>
    /// A 16-bit field at offset 44, next to the 32-bit polygon limit at 40, so values above 65535
    /// cannot be stored here.
    /// </summary>
    public unsafe ushort MaxRasterResolution {
      get { return *(ushort*)((byte*)GetImpObj() + 44); }
      set { *(ushort*)((byte*)GetImpObj() + 44) = value; }
    }

    public unsafe uint MaxPointsInPolygon {
      get { return *(uint*)((byte*)GetImpObj() + 40); }
      set { *(uint*)((byte*)GetImpObj() + 40) = value; }
    }

    public unsafe Database Database {
      get 
      {
        // The pointer is read from offset 0 as a 32-bit int, and the returned Database wrapper is
        // created with autoDelete false.
        IntPtr p = new IntPtr( *(int*)GetImpObj() );
        return new Database( p, false );
      }
      set
      {
        *(int*)GetImpObj() = (int)value.GetImpObj();
      }
    }

    public unsafe Color BackgroundColor 
    {
      get
      {
        // Same packing as the setter below: with c = 0x80FF0000, A is 0x80, B is 0xFF, and R and G
        // are 0.
        uint c = *(uint*)((byte*)GetImpObj() + 24);
        return Color.FromArgb((byte)(c >> 24), (byte)(c), (byte)(c >> 8), (byte)(c >> 16));
      }
      set
      {
        // Shifting A left by 8 three times, while B and G are ORed in along the way, puts A in
        // bits 24-31, B in 16-23, G in 8-15 and R in 0-7.
        uint p01 = (uint)(value.A << 8);
        uint p12 = (value.B | p01) << 8;
        uint p23 = (value.G | p12) << 8;
        uint p32 = ((value.R | p23));
        *(uint*)((byte*)GetImpObj() + 24) = p32;
      }
    }
    
    public unsafe System.Drawing.Color[] Palette 
    {
      set 
      {
        int size = value.Length;
        // Four bytes per color, saturating at uint.MaxValue for counts above 0x3FFFFFFF; 256
        // colors ask for 1024 bytes.
        uint bytes = (uint)size <= 0x3FFFFFFFu ? (uint)(size << 2) : uint.MaxValue;
        // The new array's address is kept in pal as well as in the block at offset 28; each
        // assignment allocates a fresh array.
        pal = (uint*)NativeMethods.Allocate( bytes );
        for(int i = 0; i < size; i++)
        {
          Color color = value[i];
          uint p01 = (uint)(color.A << 8);
          uint p12 = (color.B | p01) << 8;
          uint p23 = (color.G | p12) << 8;
          uint p32 = (color.R | p23);
          pal[i] = p32;
        }
        *(uint*)((byte*)GetImpObj() + 28) = (uint)pal;
      }
    }
    public unsafe DwfFormat Format
    {
      // The enum is stored as a raw int at offset 16; any stored value is cast back without a
      // range check.
      get { return (DwfFormat)(*(int*)((byte*)GetImpObj() + 16)); }
      set { *(int*)((byte*)GetImpObj() + 16) = (int)value; }
    }

    public unsafe DwfVersion Version
    {
      get { return (DwfVersion)(*(int*)((byte*)GetImpObj() + 20)); }
      set { *(int*)((byte*)GetImpObj() + 20) = (int)value; }
    }

    public unsafe DwfPageDataCollection PageData 
    {
      get 
      {
        DwfPageDataCollection res = new DwfPageDataCollection();
        // The page array sits at offset 64; begin equal to end means no pages, and an empty
        // collection is returned.
        DwfPageData* itBegin = NativeMethods.PageDataBegin( (DwfPageDataArray*)((byte*)GetImpObj() + 64) );
        if( itBegin != NativeMethods.PageDataEnd( (DwfPageDataArray*)((byte*)GetImpObj() + 64) ) )
        {
          do
          {
            IntPtr p = new IntPtr( itBegin );
            res.Add( new DWFPageData( p, false ));
            // Advances 76 bytes per page record, the stride this code assumes; each DWFPageData is
            // an interior pointer with autoDelete false.
            itBegin = (DwfPageData*)((byte*)itBegin + 76);
          }while (itBegin != NativeMethods.PageDataEnd( (DwfPageDataArray*)((byte*)GetImpObj() + 64) ));
        }
        return res;
      }
    }

  }
}

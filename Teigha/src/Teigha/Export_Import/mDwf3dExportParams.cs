/*
 * Owns a native 3D DWF export parameter block sized to Dwf3dExportParams and exposes its fields at
 * fixed byte offsets from the block's base pointer. Colors are packed into a uint with red in bits
 * 0-7, green in 8-15, blue in 16-23 and alpha in 24-31. Palette allocates a separate native array
 * and stores only its address in the block. Database and Thumbnail return wrappers created with
 * autoDelete false around a stored or embedded pointer.
 */
using System;
using System.Drawing;
using TD_DWF_EXPORT;
using Teigha.Runtime;
using Teigha.DatabaseServices;


namespace Teigha.Export_Import
{
  /// <summary>
  /// Parameters of a 3D DWF export.
  /// </summary>

  [Wrapper( "Dwf3dExportParams" )]
  public sealed class mDwf3dExportParams : DisposableWrapper
  {
    internal unsafe uint * pal;
    internal unsafe Dwf3dExportParams* GetImpObj()
    {
      IntPtr p = UnmanagedObject;
      return ( Dwf3dExportParams*) p.ToPointer();
    }

    /// <summary>
    /// A new parameter block of the native side, all fields zero; the wrapper owns it.
    /// </summary>
    public unsafe mDwf3dExportParams() : base ( new IntPtr( NativeMethods.Allocate( (uint)sizeof( Dwf3dExportParams ) ) ), true )
    {
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      NativeMethods.Delete( GetImpObj() );
    }

    public unsafe int Xsize {
      get { return *(int*)((byte*)GetImpObj() + 8); }
      set { *(int*)((byte*)GetImpObj() + 8) = value; }
    }

    public unsafe int Ysize {
      get { return *(int*)((byte*)GetImpObj() + 12); }
      set { *(int*)((byte*)GetImpObj() + 12) = value; }
    }

    public unsafe Database Database {
      get 
      {
        // The database address is read as a 32-bit int at offset 0 and wrapped with autoDelete
        // false.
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
        uint c = *(uint*)((byte*)GetImpObj() + 16);
        // Unpacks the stored word, e.g. 0xFF0000FF: bits 24-31 give A 255, bits 0-7 give R 255,
        // and G and B are 0.
        return Color.FromArgb((byte)(c >> 24), (byte)(c), (byte)(c >> 8), (byte)(c >> 16));
      }
      set
      {
        // Builds the same layout by shifting A up past B and G, leaving R in the low byte; opaque
        // red (A 255, R 255) becomes 0xFF0000FF.
        uint p01 = (uint)(value.A << 8);
        uint p12 = (value.B | p01) << 8;
        uint p23 = (value.G | p12) << 8;
        uint p32 = ((value.R | p23));
        *(uint*)((byte*)GetImpObj() + 16) = p32;
      }
    }

    public unsafe System.Drawing.Color[] Palette 
    {
      set 
      {
        int size = value.Length;
        // Each entry takes four bytes, so ten colors request 40; counts above 0x3FFFFFFF would
        // overflow the shift, so the size saturates at uint.MaxValue instead.
        uint bytes = (uint)size <= 0x3FFFFFFFu ? (uint)(size << 2) : uint.MaxValue;
        // Every assignment makes a new native allocation; the property is write-only, so the array
        // cannot be read back.
        uint* pPal = (uint*)NativeMethods.Allocate( bytes );
        for(int i = 0; i < size; i++)
        {
          Color color = value[i];
          uint p01 = (uint)(color.A << 8);
          uint p12 = (color.B | p01) << 8;
          uint p23 = (color.G | p12) << 8;
          uint p32 = (color.R | p23);
          pPal[i] = p32;
        }
        *(uint*)((byte*)GetImpObj() + 20) = (uint)pPal;
      }
    }


    public unsafe DWFImageResource Thumbnail
    {
      get 
      {
        // Embedded resource at offset 28; the setter below copies a string and three ints into it,
        // as the page-data wrapper does.
        IntPtr p = new IntPtr( (byte*)GetImpObj() + 28 );
        return new DWFImageResource( p, false );
      }
      set
      {
        byte* pValue = (byte*)value.GetImpObj();
        byte* pImpObj = (byte*)GetImpObj() + 28;
        NativeMethods.AssignString( (OdString*)pImpObj, (OdString*)pValue );
        *(int*)(pImpObj + 4) = *(int*)(pValue + 4);
        *(int*)(pImpObj + 8) = *(int*)(pValue + 8);
        *(int*)(pImpObj + 12) = *(int*)(pValue + 12);
      }
    }
  }
}

/*
 * Owns a native PDF export parameter block sized to PDFExportParams and maps its fields at fixed
 * byte offsets from the block's base pointer. The document-information strings are read-only, each
 * copied from a native string at offsets 40 through 60. Flags, versions, colors and a palette are
 * written in place, with colors packed red low and alpha high. Layouts and PageParams walk native
 * arrays between their begin and end iterators. Layouts copies each string, while PageParams wraps
 * each element without copying it. OutputStream only assigns a native stream reference into the
 * block.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using TD_PDF_2D_EXPORT;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.GraphicsSystem;
using System.Collections.Specialized;


namespace Teigha.Export_Import
{
  /// <summary>
  /// Parameters of a PDF export.
  /// </summary>

  [Wrapper( "PDFExportParams" )]
  public sealed class mPDFExportParams : DisposableWrapper
  {
    internal unsafe uint * pal;
    internal unsafe PDFExportParams* GetImpObj()
    {
      IntPtr p = UnmanagedObject;
      return ( PDFExportParams*) p.ToPointer();
    }

    /// <summary>
    /// A new parameter block of the native side, all fields zero; the wrapper owns it.
    /// </summary>
    public unsafe mPDFExportParams() : base ( new IntPtr( NativeMethods.Allocate( (uint)sizeof( PDFExportParams ) ) ), true )
    {
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      NativeMethods.Delete( GetImpObj() );
    }

    // PDF specific properties

    public unsafe string Title {
      // new string(char*) copies characters up to the first null, so the result does not depend on
      // the native string afterwards.
      get { return new string( (char*)NativeMethods.GetStringChars( (OdString*)((byte*)GetImpObj() + 40) ) ); }
    }
    
    public unsafe string Author
    {
      get { return new string( (char*)NativeMethods.GetStringChars( (OdString*)((byte*)GetImpObj() + 44) ) ); }
    }
    
    public unsafe string Subject
    {
      get { return new string( (char*)NativeMethods.GetStringChars( (OdString*)((byte*)GetImpObj() + 48) ) ); }
    }

    public unsafe string Keywords
    {
      get { return new string( (char*)NativeMethods.GetStringChars( (OdString*)((byte*)GetImpObj() + 52) ) ); }
    }
    
    public unsafe string Creator 
    {
      get { return new string( (char*)NativeMethods.GetStringChars( (OdString*)((byte*)GetImpObj() + 56) ) ); }
    }
    
    public unsafe string Producer
    {
      get { return new string( (char*)NativeMethods.GetStringChars( (OdString*)((byte*)GetImpObj() + 60) ) ); }
    }

    /// <summary>
    /// One-byte flag: the getter treats any nonzero byte as true, and the setter writes a one-byte
    /// bool.
    /// </summary>
    public unsafe bool UseHLR {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return *(byte*)((byte*)GetImpObj() + 64) != 0; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { *(bool*)((byte*)GetImpObj() + 64) = value; }
    }

    public unsafe bool FlateCompression {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return *(byte*)((byte*)GetImpObj() + 28) != 0; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { *(bool*)((byte*)GetImpObj() + 28) = value; }
    }

    public unsafe bool ASCIIHEXEncodeStream {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return *(byte*)((byte*)GetImpObj() + 29) != 0; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { *(bool*)((byte*)GetImpObj() + 29) = value; }
    }

    public unsafe uint imageDPI {
      // Stored in 16 bits at offset 30, so only the low half of the value survives; 70000 reads
      // back as 4464.
      get { return *(ushort*)((byte*)GetImpObj() + 30); }
      set { *(short*)((byte*)GetImpObj() + 30) = (short)value; }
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

    public unsafe PDFExportFlags Flags 
    {
        // A raw int at offset 36, cast to and from the enum without a range check; Versions below
        // uses offset 4 the same way.
        get { return (PDFExportFlags)(*(int*)((byte*)GetImpObj() + 36)); }
        set { *(int*)((byte*)GetImpObj() + 36) = (int)value; }
    }

    public unsafe PDFExportVersions Versions
    {
        get { return (PDFExportVersions)(*(int*)((byte*)GetImpObj() + 4)); }
        set { *(int*)((byte*)GetImpObj() + 4) = (int)value; }
    }

    public unsafe Color BackgroundColor 
    {
      get
      {
        // Unpacks alpha from bits 24-31, red from 0-7, green from 8-15 and blue from 16-23.
        uint c = *(uint*)((byte*)GetImpObj() + 20);
        return Color.FromArgb((byte)(c >> 24), (byte)(c), (byte)(c >> 8), (byte)(c >> 16));
      }
      set
      {
        // Packs the color in the same order, e.g. A 255, R 0, G 255, B 0 becomes 0xFF00FF00.
        uint p01 = (uint)(value.A << 8);
        uint p12 = (value.B | p01) << 8;
        uint p23 = (value.G | p12) << 8;
        uint p32 = ((value.R | p23));
        *(uint*)((byte*)GetImpObj() + 20) = p32;
      }
    }
    
    public unsafe System.Drawing.Color[] Palette 
    {
      set 
      {
        int size = value.Length;
        // Four bytes per color, saturating at uint.MaxValue above 0x3FFFFFFF entries; a fresh
        // array is allocated on each set and kept in pal.
        uint bytes = (uint)size <= 0x3FFFFFFFu ? (uint)(size << 2) : uint.MaxValue;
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
        *(uint*)((byte*)GetImpObj() + 24) = (uint)pal;
      }
    }

    public unsafe StringCollection Layouts {
      get 
      {
        StringCollection res = new StringCollection();
        // The layout array sits at offset 12; begin equal to end yields an empty collection.
        OdString* itBegin = NativeMethods.StringArrayBegin( (OdStringArray*)((byte*)GetImpObj() + 12) );
        if( itBegin != NativeMethods.StringArrayEnd( (OdStringArray*)((byte*)GetImpObj() + 12) ) )
        {
          do
          {
            res.Add( new string ( (char*)NativeMethods.GetStringChars( itBegin ) ) );
            // Steps four bytes per native string element, the stride this code uses for the string
            // array.
            itBegin = (OdString*)((byte*)itBegin + 4);
          }while (itBegin != NativeMethods.StringArrayEnd( (OdStringArray*)((byte*)GetImpObj() + 12) ));
        }
        return res;
      }
    }

    public unsafe StreamBuf OutputStream {
      set {
        OdStreamBuf* pImpObj = value.GetImpObj();
        // Assigns the stream wrapper's native object into the stream reference at offset 8; the
        // property is write-only.
        NativeMethods.AssignStreamBuf( (OdStreamBufPtr*)((byte*)GetImpObj() + 8), pImpObj );
      }
    }

    public unsafe PageParamsCollection PageParams 
    {
      get 
      {
        PageParamsCollection res = new PageParamsCollection();
        OdGsPageParams* itBegin = NativeMethods.PageParamsBegin( (OdGsPageParamsArray*)((byte*)GetImpObj() + 16) );
        if( itBegin != NativeMethods.PageParamsEnd( (OdGsPageParamsArray*)((byte*)GetImpObj() + 16) ) )
        {
          do
          {
            IntPtr p = new IntPtr( itBegin );
            res.Add( new PageParams ( p, false ));
            // Steps 48 bytes per page-parameter record; each PageParams wraps an interior pointer
            // with autoDelete false, so it is only valid while this block exists.
            itBegin = (OdGsPageParams*)((byte*)itBegin + 48);
          }while (itBegin != NativeMethods.PageParamsEnd( (OdGsPageParamsArray*)((byte*)GetImpObj() + 16) ));
        }
        return res;
      }
    }


  }
}

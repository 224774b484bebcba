/*
 * Wraps one native DWF page-data record in place, reading and writing its parts at fixed byte
 * offsets from the record's base pointer. Thumbnail and Preview return wrappers built on addresses
 * inside the record with autoDelete false, so they are only usable while the record exists. Their
 * setters copy a string through AssignString and then three raw ints. Fonts walks the native font
 * array between its begin and end iterators and wraps each element the same way.
 */
using System;
using TD_DWF_EXPORT;
using Teigha.Runtime;


namespace Teigha.Export_Import
{
  /// <summary>
  /// Page data of a DWF export.
  /// </summary>

  [Wrapper( "DwfPageData" )]
  public sealed class DWFPageData : DisposableWrapper
  {
    internal DWFPageData( IntPtr unmanagedPointer, bool autoDelete ) : base ( unmanagedPointer, autoDelete )
    {
    }
    internal unsafe DwfPageData * GetImpObj()
    {
      IntPtr p = UnmanagedObject;
      return ( DwfPageData*) p.ToPointer();
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      NativeMethods.Delete( GetImpObj() );
    }
    
    public unsafe DWFImageResource Thumbnail
    {
      get 
      {
        // The resource is embedded in the record at offset 40 rather than pointed to, so the
        // wrapper receives the interior address itself.
        IntPtr p = new IntPtr( (byte*)GetImpObj() + 40 );
        return new DWFImageResource( p, false );
      }
      set
      {
        byte* pValue = (byte*)value.GetImpObj();
        byte* pImpObj = (byte*)GetImpObj() + 40;
        // The copied resource is laid out as a string at offset 0 followed by ints at 4, 8 and 12;
        // the string needs AssignString, while the ints are copied byte for byte.
        NativeMethods.AssignString( (OdString*)pImpObj, (OdString*)pValue );
        *(int*)(pImpObj + 4) = *(int*)(pValue + 4);
        *(int*)(pImpObj + 8) = *(int*)(pValue + 8);
        *(int*)(pImpObj + 12) = *(int*)(pValue + 12);
      }
    }

    public unsafe DWFImageResource Preview
    {
      get 
      {
        IntPtr p = new IntPtr( (byte*)GetImpObj() + 56 );
        return new DWFImageResource( p, false );
      }
      set
      {
        byte* pValue = (byte*)value.GetImpObj();
        byte* pImpObj = (byte*)GetImpObj() + 56;
        NativeMethods.AssignString( (OdString*)pImpObj, (OdString*)pValue );
        *(int*)(pImpObj + 4) = *(int*)(pValue + 4);
        *(int*)(pImpObj + 8) = *(int*)(pValue + 8);
        *(int*)(pImpObj + 12) = *(int*)(pValue + 12);
      }
    }
    
    public unsafe DwfFontResourceCollection Fonts
    {
      get 
      {
        DwfFontResourceCollection res = new DwfFontResourceCollection();
        DwfPageData.FontResource* itBegin = NativeMethods.FontsBegin( (FontResourceArray*)((byte*)GetImpObj() + 72) );
        // An empty array has begin equal to end, so the loop is skipped and an empty collection
        // comes back.
        if( itBegin != NativeMethods.FontsEnd( (FontResourceArray*)((byte*)GetImpObj() + 72) ) )
        {
          do
          {
            IntPtr p = new IntPtr( itBegin );
            res.Add( new DWFFontResource( p, false ));
            // Steps 24 bytes per element, the stride this code uses for the font array; the end
            // iterator is fetched again on every pass.
            itBegin = (DwfPageData.FontResource*)((byte*)itBegin + 24);
          }while (itBegin != NativeMethods.FontsEnd( (FontResourceArray*)((byte*)GetImpObj() + 72) ));
        }
        return res;
      }
    }
  }
}

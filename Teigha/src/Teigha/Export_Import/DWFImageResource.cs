using System;
using TD_DWF_EXPORT;
using Teigha.Runtime;


namespace Teigha.Export_Import
{
  /// <summary>
  /// An image resource of a DWF export: a file name and three ints.
  /// </summary>

  [Wrapper( "DwfPageData::ImageResource" )]
  public sealed class DWFImageResource : DisposableWrapper
  {
    internal DWFImageResource( IntPtr unmanagedPointer, bool autoDelete ) : base ( unmanagedPointer, autoDelete )
    {
    }
    internal unsafe DwfPageData.ImageResource * GetImpObj()
    {
      IntPtr p = UnmanagedObject;
      return ( DwfPageData.ImageResource*) p.ToPointer();
    }
    protected override unsafe void DeleteUnmanagedObject()
    {
      NativeMethods.Delete( GetImpObj() );
    }
  }
}

/*
 * Disposable wrapper over a native DWF page font resource. GetImpObj reads the stored pointer as
 * that struct, and deletion frees it through NativeMethods.Delete.
 */
using System;
using TD_DWF_EXPORT;
using Teigha.Runtime;


namespace Teigha.Export_Import
{
  /// <summary>
  /// A font resource of a DWF page.
  /// </summary>

  [Wrapper( "DwfPageData::FontResource" )]
  public sealed class DWFFontResource : DisposableWrapper
  {
    internal DWFFontResource( IntPtr unmanagedPointer, bool autoDelete ) : base ( unmanagedPointer, autoDelete )
    {
    }
    internal unsafe DwfPageData.FontResource * GetImpObj()
    {
      IntPtr p = UnmanagedObject;
      return ( DwfPageData.FontResource*) p.ToPointer();
    }
    protected override unsafe void DeleteUnmanagedObject()
    {
      NativeMethods.Delete( GetImpObj() );
    }
  }
}

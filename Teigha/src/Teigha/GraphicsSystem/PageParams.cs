/*
 * Wraps a native page parameters object and frees it through NativeMethods.Delete on disposal when
 * the wrapper owns it.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  /// <summary>
  /// Paper size and margins of one page.
  /// </summary>
  [Wrapper("OdGsPageParams")]
  public sealed class PageParams : DisposableWrapper
  {
    internal PageParams(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
    internal unsafe OdGsPageParams* GetImpObj()
    {
      // UnmanagedObject is read into a local before conversion; the cast is not checked.
      IntPtr p = UnmanagedObject;
      return (OdGsPageParams*)p.ToPointer();
    }
    protected override unsafe void DeleteUnmanagedObject()
    {
      // Runs only when autoDelete made this wrapper the owner.
      NativeMethods.Delete(GetImpObj());
    }
  }
}

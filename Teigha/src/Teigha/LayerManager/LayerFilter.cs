/*
 * Wraps a native layer filter object and adds only a typed pointer accessor.
 */
using System;
using Teigha.Runtime;

namespace Teigha.LayerManager
{
  /// <summary>
  /// Class TD_Db.LayerManager.LayerFilter
  /// Wrapper for TD_Db\LayerManager\AcLayerMgrImpl\LayerFilter.
  /// </summary>
  [Wrapper("AcLyLayerFilter")]
  public class LayerFilter : RXObject
  {
    internal unsafe OdLyLayerFilter* GetImpObj()
    {
      // Reads the stored pointer and reinterprets it as OdLyLayerFilter with no check.
      IntPtr p = UnmanagedObject;
      return (OdLyLayerFilter*)p.ToPointer();
    }
    /// <summary>
    /// Ownership follows autoDelete in the RXObject base.
    /// </summary>
    internal LayerFilter(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }
}

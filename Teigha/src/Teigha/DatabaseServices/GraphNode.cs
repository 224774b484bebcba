/*
 * Managed wrapper for a native graph node, tagged with its native class name and built over an
 * RXObject pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  #region OdDbGraphNode

  /// <summary>
  /// Implementation of the OdDbGraphNode class.
  /// </summary>
  [Wrapper("OdDbGraphNode")]
  public class GraphNode : RXObject
  {
    protected internal GraphNode(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Reads the wrapped pointer as an OdDbGraphNode.
    /// </summary>
    internal unsafe OdDbGraphNode* GetImpObj()
    {
      return (OdDbGraphNode*)UnmanagedObject.ToPointer();
    }
  }
  #endregion
}

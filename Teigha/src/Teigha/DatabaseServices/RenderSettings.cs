/*
 * Managed wrapper for a render settings database object, tagged with its native class name.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  #region AcDbRenderSettings

  /// <summary>
  /// Implementation of the AcDbRenderSettings class.
  /// </summary>
  [Wrapper("AcDbRenderSettings")]
  public class RenderSettings : DBObject
  {
    #region Constructor wrapper

    protected internal RenderSettings(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion
  }
  #endregion
}

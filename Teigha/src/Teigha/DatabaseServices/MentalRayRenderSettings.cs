/*
 * Wraps a native mental ray render settings object and adds its typed pointer accessor to the
 * RenderSettings base.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  #region AcDbMentalRayRenderSettings

  /// <summary>
  /// Implementation of the AcDbMentalRayRenderSettings class.
  /// </summary>
  [Wrapper("AcDbMentalRayRenderSettings")]
  public class MentalRayRenderSettings : RenderSettings
  {
    internal unsafe OdDbMentalRayRenderSettings* GetImpObj()
    {
      // Reinterprets the base's UnmanagedObject pointer, which holds the native object.
      return (OdDbMentalRayRenderSettings*) UnmanagedObject;
    }

    #region Constructor wrapper

    /// <summary>
    /// The pointer and the autoDelete flag are passed through to the base wrapper unchanged.
    /// </summary>
    protected internal MentalRayRenderSettings(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion
  }
  #endregion
}

/*
 * Wraps a native id mapping object, handing its pointer and ownership flag to RXObject.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  #region AcDbIdMapping

  /// <summary>
  /// Implementation of the AcDbIdMapping class.
  /// </summary>
  [Wrapper("AcDbIdMapping")]
  public class IdMapping : RXObject
  {
    /// <summary>
    /// Does nothing itself; both arguments pass unchanged to the base constructor.
    /// </summary>
    protected internal IdMapping(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
  #endregion
}

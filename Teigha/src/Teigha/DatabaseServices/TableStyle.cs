/*
 * Wraps a native table style object; the base DBObject manages the pointer and this class adds a
 * typed accessor.
 */
using System;
using Teigha;
using Teigha.Runtime;
using Exception = Teigha.Runtime.Exception;

namespace Teigha.DatabaseServices
{
  #region AcDbTableStyle

  /// <summary>
  /// Implementation of the AcDbTableStyle class.
  /// </summary>
  [Wrapper("AcDbTableStyle")]
  public class TableStyle : DBObject
  {
    internal unsafe OdDbTableStyle* GetImpObj()
    {
      // Casts the pointer held by the base to the native table style type.
      return (OdDbTableStyle*) UnmanagedObject;
    }

    #region Constructor wrapper

    /// <summary>
    /// The pointer and autoDelete flag pass straight to DBObject.
    /// </summary>
    protected internal TableStyle(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion
  }
  #endregion
}

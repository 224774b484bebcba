/*
 * Managed base for database entities, tagged with the native class name and built over an
 * unmanaged pointer that it hands on to DBObject.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  #region AcDbEntity

  /// <summary>
  /// Implementation of the AcDbEntity class.
  /// </summary>
  [Wrapper("AcDbEntity")]
  public abstract class Entity : DBObject
  {
    #region Constructor wrapper

    protected internal Entity(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion

    /// <summary>
    /// Hides the base accessor and reads the same pointer as an OdDbEntity pointer.
    /// </summary>
    internal new unsafe OdDbEntity* GetImpObj()
    {
      return (OdDbEntity*)UnmanagedObject.ToPointer();
    }
  }
  #endregion
}

/*
 * Abstract wrapper base for native database objects. It adds no members, only a constructor that
 * passes the native pointer and ownership flag on to RXObject.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  #region AcDbObject

  /// <summary>
  /// Implementation of the AcDbObject class.
  /// </summary>
  [Wrapper("AcDbObject")]
  public abstract class DBObject : RXObject
  {
    #region Constructor wrapper

    protected internal DBObject(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion
  }
  #endregion
}

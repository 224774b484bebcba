/*
 * Wrapper type for native block references that adds no members. Its constructor passes the native
 * pointer and ownership flag straight to Entity.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  #region AcDbBlockReference

  /// <summary>
  /// Implementation of the AcDbBlockReference class.
  /// </summary>
  [Wrapper("AcDbBlockReference")]
  public class BlockReference : Entity
  {
    #region Constructor wrapper

    protected internal BlockReference(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion
  }
  #endregion
}

using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  #region AcDbDatabase

  /// <summary>
  /// Implementation of the AcDbDatabase class.
  /// </summary>
  [Wrapper("AcDbDatabase")]
  public sealed class Database : RXObject
  {
    internal Database(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbDatabase* GetImpObj()
    {
      return (OdDbDatabase*)UnmanagedObject.ToPointer();
    }
  }
  #endregion
}

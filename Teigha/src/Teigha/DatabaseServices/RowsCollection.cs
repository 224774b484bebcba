using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  #region RowsCollection

  /// <summary>
  /// The rows of a table.
  /// </summary>
  public sealed class RowsCollection
  {
    Table m_table;

    internal RowsCollection(Table table)
    {
      m_table = table;
    }

    /// <summary>
    /// Read from the native table on every call.
    /// </summary>
    public unsafe int Count
    {
      get { return NativeMethods.TableNumRows(m_table.GetImpObj()); }
    }
  }
  #endregion
}

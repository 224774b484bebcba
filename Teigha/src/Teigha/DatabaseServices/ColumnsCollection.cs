using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  #region ColumnsCollection

  /// <summary>
  /// The columns of a table.
  /// </summary>
  public sealed class ColumnsCollection
  {
    Table m_table;

    internal ColumnsCollection(Table table)
    {
      m_table = table;
    }

    /// <summary>
    /// Read from the native table on every call.
    /// </summary>
    public unsafe int Count
    {
      get { return NativeMethods.TableNumColumns(m_table.GetImpObj()); }
    }
  }
  #endregion
}

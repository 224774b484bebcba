using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  #region CellRange

  /// <summary>
  /// A rectangular range of cells of a table, given by its corner rows and columns.
  /// </summary>
  public sealed class CellRange
  {
    Table m_table;
    int m_topRow;
    int m_leftColumn;
    int m_bottomRow;
    int m_rightColumn;

    CellRange(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
    {
      m_table = table;
      m_topRow = topRow;
      m_leftColumn = leftColumn;
      m_bottomRow = bottomRow;
      m_rightColumn = rightColumn;
    }

    public static CellRange Create(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
    {
      return new CellRange(table, topRow, leftColumn, bottomRow, rightColumn);
    }
  }
  #endregion
}

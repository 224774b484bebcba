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
    internal int mnTopRow;
    internal int mnLeftColumn;
    internal int mnBottomRow;
    internal int mnRightColumn;

    CellRange(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
    {
      m_table = table;
      mnTopRow = topRow;
      mnLeftColumn = leftColumn;
      mnBottomRow = bottomRow;
      mnRightColumn = rightColumn;
    }

    public static CellRange Create(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
    {
      return new CellRange(table, topRow, leftColumn, bottomRow, rightColumn);
    }
  }
  #endregion
}

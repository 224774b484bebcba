/*
 * Holds the column and row of a table hit test and reports whether they name a cell. Text output
 * lists the column first and then the row.
 */
using System;
using Teigha;
using Teigha.Runtime;
using Exception = Teigha.Runtime.Exception;

namespace Teigha.DatabaseServices
{
  #region OdDbTable::HitTestInfo

  /// <summary>
  /// Implementation of the OdDbTable::HitTestInfo class.
  /// </summary>
  public struct TableHitTestInfo
  {
    /// <summary>
    /// Empty body, so calling it leaves both indices unchanged.
    /// </summary>
    internal void init()
    {}

    #region ToString

    /// <summary>
    /// Implements Format(IFormatProvider)
    /// </summary>
    /// <param name="provider">The format provider.</param>
    /// <returns>A System.String object.</returns>
    public string ToString(System.IFormatProvider provider)
    {
      // Column 2 and row 5 give "(2,5)".
      return string.Format(provider, "({0},{1})", new object[]{m_col, m_row});
    }

    
    public override string ToString()
    {
      // A null provider makes string.Format use the current culture.
      return ToString(null);
    }


    #endregion

    #region Properties

    internal int m_col;
    internal int m_row;
    public int Column
    {
      get { return (int)m_col; }
    }

    public int Row
    {
      get { return (int)m_row; }
    }

    public TableHitTestType Type
    {
      // Both indices must be at least 0. A default value has both at 0, so it reports Cell. A -1
      // in either index gives None.
      get { return m_row > -1 && m_col > -1 ? TableHitTestType.Cell : TableHitTestType.None; }
    }

    #endregion
  }
  #endregion
}

/*
 * Wraps a native table entity and gives it row, column and cell views. The two collection wrappers
 * are created on first use and reused after that. The cell range is cached and checked against the
 * current row and column counts on each read.
 */
using System;
using Teigha;
using Teigha.Runtime;
using Exception = Teigha.Runtime.Exception;

namespace Teigha.DatabaseServices
{
  #region OdDbTable

  /// <summary>
  /// Implementation of the OdDbTable class.
  /// </summary>
  [Wrapper("OdDbTable")]
  public class Table : BlockReference
  {
    #region Constructor wrapper

    protected internal Table(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion
    #region Methods
    
    internal unsafe OdDbTable* GetImpObj()
    {
      return (OdDbTable*) UnmanagedObject;
    }

    #endregion
    #region Properties
    
    private CellRange m_cells;
    /// <summary>
    /// Reads Rows and Columns, so on the first access it also creates those two collection
    /// wrappers.
    /// </summary>
    public CellRange Cells
    {      
      get
      {
        // Created lazily over the whole table, from (0,0) to (rows-1, columns-1), and then cached,
        // and rebuilt when the row or column count changes.
        if ((CellRange)null == m_cells || m_cells.mnBottomRow != Rows.Count - 1 || m_cells.mnRightColumn != Columns.Count - 1)
        {
          // For 3 rows and 4 columns the range runs from (0,0) to (2,3). After a row is added, the
          // bottom row 2 no longer equals 3, so a new range is built. An empty table gives -1
          // bounds.
          m_cells = CellRange.Create(this, 0, 0, Rows.Count - 1, Columns.Count - 1);
        }
        return m_cells;
      }
    }
              
    private ColumnsCollection m_columns;
    public ColumnsCollection Columns
    {      
      get
      {
        if (null == m_columns)
        {
          // The wrapper is created once, holds this table, and is returned again on every later
          // access.
          m_columns = new ColumnsCollection(this);
        }
        return m_columns;
      }
    }
    
    private RowsCollection m_rows;
    public RowsCollection Rows
    {      
      get
      {
        if (null == m_rows)
        {
          // Created on first access like Columns, and then cached for this table.
          m_rows = new RowsCollection(this);
        }
        return m_rows;
      }
    }  
    #endregion
  }
  #endregion
}

/*
 * Holds an immutable pair of strings, a variable and a constant, set once by the internal
 * constructor and read back through two getters.
 */
using System;
using Teigha.Runtime;

namespace Teigha.LayerManager
{
  /// <summary>
  /// Class TG_Db.LayerManager.RelationalExpression
  /// Wrapper for TD_Db\LayerManager\AcLayerMgrImpl\AcLyRelExpr.
  /// </summary>
  [Wrapper("AcLyRelExpr")]
  public sealed class RelationalExpression
  {
    private string m_constant;
    private string m_variable;

    /// <summary>
    /// Argument order is variable first, then constant, which is the reverse of the field
    /// declarations above.
    /// </summary>
    internal RelationalExpression(String var, String con)
    {
      m_variable = var;
      m_constant = con;
    }
    public string Constant
    {
      get
      {
        return m_constant;
      }
    }
    public string Variable
    {
      get
      {
        return m_variable;
      }
    }
  }
}

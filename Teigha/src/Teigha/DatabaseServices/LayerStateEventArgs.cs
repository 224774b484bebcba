using System;

namespace Teigha.DatabaseServices
{
  #region OdDbLayerStateManagerAbortLayerStateDeleteArgs

  /// <summary>
  /// Event arguments for layer state events.
  /// </summary>
  public sealed class LayerStateEventArgs : EventArgs
  {
    /// <summary>
    /// Immutable after construction; only internal code raises these args.
    /// </summary>
    ObjectId m_id;    
    string m_name;

    /// <summary>
    /// Name is stored as given and may be null.
    /// </summary>
    internal LayerStateEventArgs(ObjectId id, string name)
    {
      m_id = id;
      m_name = name;
    }

    public ObjectId Id { get { return m_id; } }
    public string Name { get { return m_name; } }
  }
  #endregion

  #region OdDbLayerStateManagerAbortLayerStateRenameArgs

  /// <summary>
  /// Event arguments for layer state rename events.
  /// </summary>
  public sealed class LayerStateRenameEventArgs : EventArgs
  {
    string m_name;
    string m_newname;

    /// <summary>
    /// Holds both the old and the new name so handlers can veto or log the rename.
    /// </summary>
    internal LayerStateRenameEventArgs(string name, string newname)
    {
      m_name = name;
      m_newname = newname;
    }

    public string Name { get { return m_name; } }
    public string NewName { get { return m_newname; } }
  }
  #endregion

  #region OdDbLayerStateManagerLayerStateDeletedArgs

  /// <summary>
  /// Event arguments for layer state deleted events.
  /// </summary>
  public sealed class LayerStateDeletedEventArgs : EventArgs
  {
    string m_name;

    /// <summary>
    /// Only the name is carried, because the state no longer exists once it is deleted.
    /// </summary>
    internal LayerStateDeletedEventArgs(string name)
    {
      m_name = name;
    }

    public string Name { get { return m_name; } }
  }
  #endregion
}

using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Decription for OdDbLayerStateManager class:
  /// Provides a mechanism for overriding the behavior of OdDbLayerStates.
  /// </summary>
  #region OdDbLayerStateManager
  [Wrapper("OdDbLayerStateManager")]
  public sealed class LayerStateManager : RXObject
  {
    /// <summary>
    /// Adds the reactor that carries this wrapper's event handlers to the native manager.
    /// </summary>
    internal unsafe LayerStateManager(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      m_pReactor = (OdDbLayerStateManagerReactor*) Module1.CreateLayerStateReactor();
      NativeMethods.LayerStateManagerAddReactor(GetImpObj(), m_pReactor);
    }

    internal unsafe OdDbLayerStateManager* GetImpObj()
    {
      return (OdDbLayerStateManager*) UnmanagedObject;
    }

    #region Reactors

    /// <summary>
    /// Every event accessor dereferences this pointer; subscribing or unsubscribing while it is
    /// null is undefined behaviour.
    /// </summary>
    unsafe OdDbLayerStateManagerReactor* m_pReactor;


    /// <summary>Called to abort a layer state deletion. This event is fired after LayerStateToBeDeleted.</summary>    
    public unsafe event LayerStateEventHandler AbortLayerStateDelete
    {
      // Handlers are stored on the native reactor, not on this wrapper, so their lifetime follows
      // the reactor.
      add { m_pReactor->abortLayerStateDelete += value; }
      remove { m_pReactor->abortLayerStateDelete -= value; }
    }

    /// <summary>Called to abort a layer state rename. This event is fired after LayerStateToBeRenamed.</summary>    
    public unsafe event LayerStateRenameEventHandler AbortLayerStateRename
    {
      // Fired after LayerStateToBeRenamed, per the summary; handlers receive the old and new
      // names.
      add { m_pReactor->abortLayerStateRename += value; }
      remove { m_pReactor->abortLayerStateRename -= value; }
    }

    /// <summary>Called to abort a layer state restore. This event is fired after LayerStateToBeLoaded.</summary>    
    public unsafe event LayerStateEventHandler AbortLayerStateRestore
    {
      add { m_pReactor->abortLayerStateRestore += value; }
      remove { m_pReactor->abortLayerStateRestore -= value; }
    }

    /// <summary>Notification event that is posted when an attempt to restore a layer state in several dialogs had failed.</summary>    
    public unsafe event LayerStateEventHandler LayerStateCompareFailed
    {
      add { m_pReactor->layerStateCompareFailed += value; }
      remove { m_pReactor->layerStateCompareFailed -= value; }
    }

    /// <summary>Notification event that is posted whenever a new layer state is created.</summary>    
    public unsafe event LayerStateEventHandler LayerStateCreated
    {
      add { m_pReactor->layerStateCreated += value; }
      remove { m_pReactor->layerStateCreated -= value; }
    }

    /// <summary>Notification event that is posted whenever a layer state is deleted.</summary>    
    public unsafe event LayerStateDeletedEventHandler LayerStateDeleted
    {
      // Uses the name-only args because the deleted state's id is no longer available.
      add { m_pReactor->layerStateDeleted += value; }
      remove { m_pReactor->layerStateDeleted -= value; }
    }

    /// <summary>Notification event that is posted whenever a layer state is renamed.</summary>    
    public unsafe event LayerStateRenameEventHandler LayerStateRenamed
    {
      add { m_pReactor->layerStateRenamed += value; }
      remove { m_pReactor->layerStateRenamed -= value; }
    }

    /// <summary>Notification event that is posted whenever a layer state is restored.</summary>    
    public unsafe event LayerStateEventHandler LayerStateRestored
    {
      add { m_pReactor->layerStateRestored += value; }
      remove { m_pReactor->layerStateRestored -= value; }
    }

    /// <summary>Notification event to cancel or provide notification of imminent layer state deletion.</summary>    
    public unsafe event LayerStateEventHandler LayerStateToBeDeleted
    {
      // The paired Abort event fires after this one, so cancellation is decided there.
      add { m_pReactor->layerStateToBeDeleted += value; }
      remove { m_pReactor->layerStateToBeDeleted -= value; }
    }

    /// <summary>Notification event to cancel or provide notification of a imminent layer state rename.</summary>    
    public unsafe event LayerStateRenameEventHandler LayerStateToBeRenamed
    {
      add { m_pReactor->layerStateToBeRenamed += value; }
      remove { m_pReactor->layerStateToBeRenamed -= value; }
    }

    /// <summary>Notification event to cancel or notification of imminent layer state load.</summary>    
    public unsafe event LayerStateEventHandler LayerStateToBeRestored
    {
      // Its abort counterpart is AbortLayerStateRestore.
      add { m_pReactor->layerStateToBeRestored += value; }
      remove { m_pReactor->layerStateToBeRestored -= value; }
    }

    #endregion
  }
#endregion
}

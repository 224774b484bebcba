using System;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// The managed side of a database's event reactor: the database it listens to and the handlers
  /// of its events. Attach-aborted and database-constructed are raised for every database, so
  /// their handlers are shared.
  /// </summary>
  internal sealed unsafe class CMgdDatabaseEventImpl
  {
    internal OdDbDatabase* m_db;

    internal EventHandler<BeginWblockObjectsEventArgs> m_pBeginWblockObjectsEvent;
    internal EventHandler m_pWblockEndedEvent;
    internal EventHandler<IdMappingEventArgs> m_pWblockMappingAvailableEvent;
    internal EventHandler m_pWblockAbortedEvent;
    internal EventHandler<BeginWblockSelectedObjectsEventArgs> m_pBeginWblockSelectedObjectsEvent;
    internal EventHandler<BeginWblockEntireDatabaseEventArgs> m_pBeginWblockEntireDatabaseEvent;
    internal EventHandler<IdMappingEventArgs> m_pBeginDeepCloneEvent;
    internal EventHandler m_pPartialOpenNoticeEvent;
    internal static EventHandler m_pXrefAttachAbortedEvent;
    internal EventHandler<XrefBeginOperationEventArgs> m_pXrefBeginAttachedEvent;
    internal EventHandler m_pXrefAttachEndedEvent;
    internal EventHandler<XrefBeginOperationEventArgs> m_pXrefBeginRestoreEvent;
    internal EventHandler m_pXrefRestoreAbortedEvent;
    internal EventHandler m_pXrefRestoreEndedEvent;
    internal EventHandler<ObjectEventArgs> m_pObjectAppendedEvent;
    internal EventHandler<ObjectEventArgs> m_pObjectUnappendedEvent;
    internal EventHandler<ObjectEventArgs> m_pObjectReappendedEvent;
    internal EventHandler<ObjectEventArgs> m_pObjectOpenedForModifyEvent;
    internal EventHandler<ObjectEventArgs> m_pObjectModifiedEvent;
    internal EventHandler<ObjectErasedEventArgs> m_pObjectErasedEvent;
    internal EventHandler<SystemVariableChangingEventArgs> m_pSystemVariableWillChangeEvent;
    internal EventHandler<SystemVariableChangedEventArgs> m_pSystemVariableChangedEvent;
    internal EventHandler<ProxyResurrectionCompletedEventArgs> m_pProxyResurrectionCompletedEvent;
    internal EventHandler m_goodByeHandler;
    internal EventHandler<DatabaseIOEventArgs> m_pDwgFileOpenedEvent;
    internal EventHandler m_pInitialDwgFileOpenCompleteEvent;
    internal static EventHandler m_pDatabaseConstructedEvent;
    internal EventHandler m_pDatabaseToBeDestroyedEvent;
    internal EventHandler<DatabaseIOEventArgs> m_pBeginSaveEvent;
    internal EventHandler<DatabaseIOEventArgs> m_pSaveCompleteEvent;
    internal EventHandler m_pAbortSaveEvent;
    internal EventHandler m_pBeginDxfInEvent;
    internal EventHandler m_pAbortDxfInEvent;
    internal EventHandler m_pDxfInCompleteEvent;
    internal EventHandler m_pBeginDxfOutEvent;
    internal EventHandler m_pAbortDxfOutEvent;
    internal EventHandler m_pDxfOutCompleteEvent;
    internal EventHandler<BeginInsertEventArgs> m_pBeginInsertEvent;
    internal EventHandler<IdMappingEventArgs> m_pInsertMappingAvailableEvent;
    internal EventHandler m_pInsertAbortedEvent;
    internal EventHandler m_pInsertEndedEvent;
    internal EventHandler<WblockNoticeEventArgs> m_pWblockNoticeEvent;
  }
}

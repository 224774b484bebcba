using System;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// The managed side of a database's event reactor: the database it listens to and the handlers
  /// of its events. Attach-aborted is raised for every database, so its handler is shared.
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
  }
}

/*
 * Wraps a native database and exposes its notifications as .NET events. Every accessor but one
 * resolves EventImpl and then combines handlers into, or removes them from, that impl's matching
 * field. XrefAttachAborted instead writes a static field and never calls Get.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  #region AcDbDatabase

  /// <summary>
  /// Implementation of the AcDbDatabase class.
  /// </summary>
  [Wrapper("AcDbDatabase")]
  public sealed class Database : RXObject
  {
    internal Database(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Casts the stored pointer without any check. This address is what CMgdDatabaseEventImpl.Get
    /// keys its impls on.
    /// </summary>
    internal unsafe OdDbDatabase* GetImpObj()
    {
      return (OdDbDatabase*)UnmanagedObject.ToPointer();
    }

    #region Events
    /// <summary>
    /// The handlers live on the event impl of the native database, so every wrapper of one
    /// database shares them.
    /// </summary>
    unsafe CMgdDatabaseEventImpl EventImpl
    {
      // The impl is not cached: each access takes the lock in Get and looks it up again.
      get { return CMgdDatabaseEventImpl.Get(GetImpObj()); }
    }

    public event EventHandler<BeginWblockObjectsEventArgs> BeginWblockObjects
    {
      // += on a null field stores the handler as it is. Removing a handler that was never added
      // leaves the field unchanged, and removing the last one sets the field back to null.
      add { EventImpl.m_pBeginWblockObjectsEvent += value; }
      // Remove also goes through EventImpl, so removing from a database that never had a handler
      // still builds and registers a reactor.
      remove { EventImpl.m_pBeginWblockObjectsEvent -= value; }
    }

    public event EventHandler WblockEnded
    {
      add { EventImpl.m_pWblockEndedEvent += value; }
      remove { EventImpl.m_pWblockEndedEvent -= value; }
    }

    public event EventHandler<IdMappingEventArgs> WblockMappingAvailable
    {
      add { EventImpl.m_pWblockMappingAvailableEvent += value; }
      remove { EventImpl.m_pWblockMappingAvailableEvent -= value; }
    }

    public event EventHandler WblockAborted
    {
      add { EventImpl.m_pWblockAbortedEvent += value; }
      remove { EventImpl.m_pWblockAbortedEvent -= value; }
    }

    public event EventHandler<BeginWblockSelectedObjectsEventArgs> BeginWblockSelectedObjects
    {
      add { EventImpl.m_pBeginWblockSelectedObjectsEvent += value; }
      remove { EventImpl.m_pBeginWblockSelectedObjectsEvent -= value; }
    }

    public event EventHandler<BeginWblockEntireDatabaseEventArgs> BeginWblockEntireDatabase
    {
      add { EventImpl.m_pBeginWblockEntireDatabaseEvent += value; }
      remove { EventImpl.m_pBeginWblockEntireDatabaseEvent -= value; }
    }

    public event EventHandler<IdMappingEventArgs> BeginDeepClone
    {
      add { EventImpl.m_pBeginDeepCloneEvent += value; }
      remove { EventImpl.m_pBeginDeepCloneEvent -= value; }
    }

    public event EventHandler PartialOpenNotice
    {
      add { EventImpl.m_pPartialOpenNoticeEvent += value; }
      remove { EventImpl.m_pPartialOpenNoticeEvent -= value; }
    }

    /// <summary>
    /// XrefBeginAttached and XrefBeginRestore share an args type but write separate fields, so a
    /// handler on one never sees the other.
    /// </summary>
    public event EventHandler<XrefBeginOperationEventArgs> XrefBeginAttached
    {
      add { EventImpl.m_pXrefBeginAttachedEvent += value; }
      remove { EventImpl.m_pXrefBeginAttachedEvent -= value; }
    }

    public event EventHandler XrefAttachEnded
    {
      add { EventImpl.m_pXrefAttachEndedEvent += value; }
      remove { EventImpl.m_pXrefAttachEndedEvent -= value; }
    }

    public event EventHandler<XrefBeginOperationEventArgs> XrefBeginRestore
    {
      add { EventImpl.m_pXrefBeginRestoreEvent += value; }
      remove { EventImpl.m_pXrefBeginRestoreEvent -= value; }
    }

    public event EventHandler XrefRestoreAborted
    {
      add { EventImpl.m_pXrefRestoreAbortedEvent += value; }
      remove { EventImpl.m_pXrefRestoreAbortedEvent -= value; }
    }

    public event EventHandler XrefRestoreEnded
    {
      add { EventImpl.m_pXrefRestoreEndedEvent += value; }
      remove { EventImpl.m_pXrefRestoreEndedEvent -= value; }
    }

    /// <summary>
    /// Shared by all databases, like its handler: the notification names no database of the
    /// reactor's own.
    /// </summary>
    public static event EventHandler XrefAttachAborted
    {
      // Static on both sides, so a handler added here runs for every database's notification and
      // stays until it is removed. Adding it creates no impl or reactor.
      add { CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent += value; }
      remove { CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent -= value; }
    }
    #endregion
  }
  #endregion
}

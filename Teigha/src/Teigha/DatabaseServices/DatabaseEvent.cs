/*
 * Bridges native database notifications for write-block, deep clone, partial open and xref
 * attach/restore into managed .NET events, and defines the EventArgs types those events carry.
 * Each callback receives a native impl pointer, reads a GCHandleSlots key 16 bytes past it, and
 * resolves the managed CMgdDatabaseEventImpl holding the registered delegates and the database the
 * registration belongs to. A callback raises its event only when the notified database matches
 * that registration and a delegate is attached. Native database, mapping and point values are
 * wrapped in Database, IdMapping and Point3d before the handler sees them. Two helpers also turn
 * .NET FileShare and FileOpenMode values into native share modes.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Event = System.EventArgs;

namespace Teigha.DatabaseServices
{
    #region DatabaseEventArgs
    /// <summary>
    /// Arguments for the begin-selected-objects write-block event. In BeginWblockSelectedObjects
    /// below, Target holds the source database, while the sender is the destination database.
    /// </summary>
    public class BeginWblockSelectedObjectsEventArgs : System.EventArgs
    {
        /// <summary>
        /// Chains to the two-argument constructor with Point3d.Origin, so callers that give no
        /// insertion point get (0,0,0).
        /// </summary>
        public BeginWblockSelectedObjectsEventArgs(Database target)
            : this(target, Point3d.Origin)
        { }
        public BeginWblockSelectedObjectsEventArgs(Database target, Point3d insertionPoint)
        {
            m_Target = target;
            m_InsertionPoint = insertionPoint;
        }
        Database m_Target;
        Point3d m_InsertionPoint;
        public Database Target { get { return m_Target; } }
        public Point3d InsertionPoint { get { return m_InsertionPoint; } }
    }

    /// <summary>
    /// Arguments for the begin-entire-database write-block event. Target holds the source database,
    /// and the destination arrives as the sender.
    /// </summary>
    public class BeginWblockEntireDatabaseEventArgs : System.EventArgs
    {
        public BeginWblockEntireDatabaseEventArgs(Database target)
        { m_Target = target; }
        Database m_Target;
        public Database Target { get { return m_Target; } }
    }

    /// <summary>
    /// Shared by WblockMappingAvailable and BeginDeepClone, which wrap the native id map with
    /// RXObject.Create before passing it in.
    /// </summary>
    public class IdMappingEventArgs : System.EventArgs
    {
        public IdMappingEventArgs(IdMapping mapping)
        { m_Mapping = mapping; }
        IdMapping m_Mapping;
        public IdMapping IdMapping { get { return m_Mapping; } }
    }

    /// <summary>
    /// BeginWblockObjects passes the same Database wrapper here that it uses as the event sender.
    /// </summary>
    public class BeginWblockObjectsEventArgs : System.EventArgs
    {
        public BeginWblockObjectsEventArgs(Database db, IdMapping mapping)
        {
            m_Database = db;
            m_Mapping = mapping;
        }
        IdMapping m_Mapping;
        Database m_Database;
        public IdMapping IdMapping { get { return m_Mapping; } }
        public Database Database { get { return m_Database; } }
    }

    /// <summary>
    /// Used by both XrefBeginAttached and XrefBeginRestore. Database holds the source database, and
    /// Filename is a managed copy of the native file name.
    /// </summary>
    public class XrefBeginOperationEventArgs : System.EventArgs
    {
        public XrefBeginOperationEventArgs(Database db, string filename)
        {
            m_Database = db;
            m_Filename = filename;
        }
        Database m_Database;
        string m_Filename;
        public Database Database { get { return m_Database; } }
        public string Filename { get { return m_Filename; } }
    }
    #endregion
}
namespace Teigha.Runtime
{
    internal static partial class DatabaseServices_ManagedHelpers
    {
        #region Database event
        /// <summary>
        /// Unlike most handlers here, this one checks the registered database against the source
        /// database pFromDb, not a destination.
        /// </summary>
        internal unsafe static void BeginWblockObjects(IntPtr impl, OdDbDatabase* pFromDb, OdDbIdMapping* idMap)
        {
            // Resolves the managed registration through the GCHandleSlots key stored at this
            // offset. See ToMgdDbEventImpl.
            CMgdDatabaseEventImpl pImpl = (impl + 16).ToMgdDbEventImpl();

            // Raises the event only when the notified database is the one this registration holds
            // and a delegate is attached. Otherwise the call does nothing.
            if ((pImpl.m_db == pFromDb) && (pImpl.m_pBeginWblockObjectsEvent != null))
            {
                Database from = new Database(new IntPtr((void*)pFromDb), false);
                IntPtr mappingPtr = new IntPtr((void*)idMap);
                pImpl.m_pBeginWblockObjectsEvent(from, new BeginWblockObjectsEventArgs(from, (IdMapping)RXObject.Create(mappingPtr, false)));
            }
        }
        /// <summary>
        /// Signals a completed write-block into pToDb. Handlers get plain EventArgs, with the
        /// database only as sender.
        /// </summary>
        internal unsafe static void WblockEnded(IntPtr impl, OdDbDatabase* pToDb)
        {
            CMgdDatabaseEventImpl pImpl = (impl + 16).ToMgdDbEventImpl();

            if ((pImpl.m_db == pToDb) && (pImpl.m_pWblockEndedEvent != null))
            {
                Database to = new Database(new IntPtr((void*)pToDb), false);
                pImpl.m_pWblockEndedEvent(to, new EventArgs());
            }
        }
        /// <summary>
        /// Gives handlers the id mapping for a write-block into pToDb, filtered on that destination
        /// database.
        /// </summary>
        internal unsafe static void WblockMappingAvailable(IntPtr impl, OdDbDatabase* pToDb, OdDbIdMapping* idMap, OdDbDatabase* pFromDb)
        {
            CMgdDatabaseEventImpl pImpl = (impl + 16).ToMgdDbEventImpl();

            if ((pImpl.m_db == pToDb) && (pImpl.m_pWblockMappingAvailableEvent != null))
            {
                IntPtr mappingPtr = new IntPtr((void*)idMap);
                Database to = new Database(new IntPtr((void*)pToDb), false);
                pImpl.m_pWblockMappingAvailableEvent(to, new IdMappingEventArgs((IdMapping)RXObject.Create(mappingPtr, false)));
            }
        }
        /// <summary>
        /// Signals an aborted write-block into pToDb, in the same shape as WblockEnded.
        /// </summary>
        internal unsafe static void WblockAborted(IntPtr impl, OdDbDatabase* pToDb)
        {
            CMgdDatabaseEventImpl pImpl = (impl + 16).ToMgdDbEventImpl();

            if ((pImpl.m_db == pToDb) && (pImpl.m_pWblockAbortedEvent != null))
            {
                Database to = new Database(new IntPtr((void*)pToDb), false);
                pImpl.m_pWblockAbortedEvent(to, new EventArgs());
            }
        }
        /// <summary>
        /// The native insertion point is converted into a managed Point3d before the handler runs.
        /// The sender wraps pToDb, and the args wrap pFromDb.
        /// </summary>
        internal unsafe static void BeginWblockSelectedObjects(IntPtr impl, OdDbDatabase* pToDb, OdDbDatabase* pFromDb, OdGePoint3d* insertionPoint)
        {
            CMgdDatabaseEventImpl pImpl = (impl + 16).ToMgdDbEventImpl();

            if ((pImpl.m_db == pToDb) && (pImpl.m_pBeginWblockSelectedObjectsEvent != null))
            {
                Point3d point = new Point3d(insertionPoint);
                IntPtr fromPtr = new IntPtr((void*)pFromDb);
                IntPtr toPtr = new IntPtr((void*)pToDb);
                pImpl.m_pBeginWblockSelectedObjectsEvent(new Database(toPtr, false), new BeginWblockSelectedObjectsEventArgs(new Database(fromPtr, false), point));
            }
        }
        /// <summary>
        /// Same shape as BeginWblockSelectedObjects, but carries no insertion point.
        /// </summary>
        internal unsafe static void BeginWblockEntireDatabase(IntPtr impl, OdDbDatabase* pToDb, OdDbDatabase* pFromDb)
        {
            CMgdDatabaseEventImpl pImpl = (impl + 16).ToMgdDbEventImpl();

            if ((pImpl.m_db == pToDb) && (pImpl.m_pBeginWblockEntireDatabaseEvent != null))
            {
                IntPtr fromPtr = new IntPtr((void*)pFromDb);
                IntPtr toPtr = new IntPtr((void*)pToDb);
                pImpl.m_pBeginWblockEntireDatabaseEvent(new Database(toPtr, false), new BeginWblockEntireDatabaseEventArgs(new Database(fromPtr, false)));
            }
        }
        /// <summary>
        /// Filtered on the destination database. Handlers receive the id map that the deep clone
        /// will fill.
        /// </summary>
        internal unsafe static void BeginDeepClone(IntPtr impl, OdDbDatabase* pToDb, OdDbIdMapping* idMap)
        {
            CMgdDatabaseEventImpl pImpl = (impl + 16).ToMgdDbEventImpl();

            if ((pImpl.m_db == pToDb) && (pImpl.m_pBeginDeepCloneEvent != null))
            {
                IntPtr mappingPtr = new IntPtr((void*)idMap);
                IntPtr toPtr = new IntPtr((void*)pToDb);
                pImpl.m_pBeginDeepCloneEvent(new Database(toPtr, false), new IdMappingEventArgs((IdMapping)RXObject.Create(mappingPtr, false)));
            }
        }
        internal unsafe static void BeginDeepCloneXlation(IntPtr impl, OdDbIdMapping* idMap)
        { }
        /// <summary>
        /// Signals a partial open of pDb, raised only for the registered database.
        /// </summary>
        internal unsafe static void PartialOpenNotice(IntPtr impl, OdDbDatabase* pDb)
        {
            CMgdDatabaseEventImpl pImpl = (impl + 16).ToMgdDbEventImpl();

            if ((pImpl.m_db == pDb) && (pImpl.m_pPartialOpenNoticeEvent != null))
            {
                IntPtr ptr = new IntPtr((void*)pDb);
                pImpl.m_pPartialOpenNoticeEvent(new Database(ptr, false), new EventArgs());
            }
        }

        /// <summary>
        /// Reads a static delegate, so no registration lookup or database comparison happens here.
        /// Any pFromDb passed in raises the event.
        /// </summary>
        internal unsafe static void XrefAttachAborted(IntPtr impl, OdDbDatabase* pFromDb)
        {
            if (CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent != null)
            {
                IntPtr ptr = new IntPtr((void*)pFromDb);
                CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent(new Database(ptr, false), new EventArgs());
            }
        }
        /// <summary>
        /// Filtered on the destination pToDb. The sender wraps pToDb, and the args carry pFromDb
        /// plus the file name.
        /// </summary>
        internal unsafe static void XrefBeginAttached(IntPtr impl, OdDbDatabase* pToDb, OdString* filename, OdDbDatabase* pFromDb)
        {
            CMgdDatabaseEventImpl pImpl = (impl + 16).ToMgdDbEventImpl();

            if ((pImpl.m_db == pToDb) && (pImpl.m_pXrefBeginAttachedEvent != null))
            {
                IntPtr fromPtr = new IntPtr((void*)pFromDb);
                IntPtr toPtr = new IntPtr((void*)pToDb);
                // Builds a new managed string from the native string's characters, so the handler
                // never touches the native OdString.
                string file = new string(GetStringChars(filename));
                pImpl.m_pXrefBeginAttachedEvent(new Database(toPtr, false), new XrefBeginOperationEventArgs(new Database(fromPtr, false), file));
            }
        }
        internal unsafe static void XrefAttachEnded(IntPtr impl, OdDbDatabase* pToDb)
        {
            CMgdDatabaseEventImpl pImpl = (impl + 16).ToMgdDbEventImpl();

            if ((pImpl.m_db == pToDb) && (pImpl.m_pXrefAttachEndedEvent != null))
            {
                IntPtr ptr = new IntPtr((void*)pToDb);
                pImpl.m_pXrefAttachEndedEvent(new Database(ptr, false), new EventArgs());
            }
        }
        /// <summary>
        /// Mirrors XrefBeginAttached for the restore case, with the same sender and argument
        /// layout.
        /// </summary>
        internal unsafe static void XrefBeginRestore(IntPtr impl, OdDbDatabase* pToDb, OdString* filename, OdDbDatabase* pFromDb)
        {
            CMgdDatabaseEventImpl pImpl = (impl + 16).ToMgdDbEventImpl();

            if ((pImpl.m_db == pToDb) && (pImpl.m_pXrefBeginRestoreEvent != null))
            {
                IntPtr fromPtr = new IntPtr((void*)pFromDb);
                IntPtr toPtr = new IntPtr((void*)pToDb);
                string file = new string(GetStringChars(filename));
                pImpl.m_pXrefBeginRestoreEvent(new Database(toPtr, false), new XrefBeginOperationEventArgs(new Database(fromPtr, false), file));
            }
        }
        /// <summary>
        /// Signals an aborted xref restore into pToDb, with plain EventArgs.
        /// </summary>
        internal unsafe static void XrefRestoreAborted(IntPtr impl, OdDbDatabase* pToDb)
        {
            CMgdDatabaseEventImpl pImpl = (impl + 16).ToMgdDbEventImpl();

            if ((pImpl.m_db == pToDb) && (pImpl.m_pXrefRestoreAbortedEvent != null))
            {
                IntPtr ptr = new IntPtr((void*)pToDb);
                pImpl.m_pXrefRestoreAbortedEvent(new Database(ptr, false), new EventArgs());
            }
        }
        /// <summary>
        /// Signals a finished xref restore into pToDb, with plain EventArgs.
        /// </summary>
        internal unsafe static void XrefRestoreEnded(IntPtr impl, OdDbDatabase* pToDb)
        {
            CMgdDatabaseEventImpl pImpl = (impl + 16).ToMgdDbEventImpl();

            if ((pImpl.m_db == pToDb) && (pImpl.m_pXrefRestoreEndedEvent != null))
            {
                IntPtr ptr = new IntPtr((void*)pToDb);
                pImpl.m_pXrefRestoreEndedEvent(new Database(ptr, false), new EventArgs());
            }
        }

        [SecuritySafeCritical]
        unsafe internal static CMgdDatabaseEventImpl ToMgdDbEventImpl(this IntPtr ptr)
        {
            // The int stored at ptr is the GCHandleSlots key of a GCHandle whose target must be a
            // CMgdDatabaseEventImpl; any other target makes the cast throw InvalidCastException.
            GCHandle gch = GCHandleSlots.Get(*(int*)ptr);
            // If the slot's handle targets any other type, the cast throws InvalidCastException.
            return (CMgdDatabaseEventImpl)gch.Target;
        }
        #endregion

        /// <summary>
        /// Converts what other openers may do into what the native side denies. FileShare.Read
        /// means others may read, so the native mode denies write.
        /// </summary>
        internal static Oda.FileShareMode ToFileShareMode(FileShare fileSharing)
        {
            switch (fileSharing)
            {
                case FileShare.None:
                    return Oda.FileShareMode.kShareDenyReadWrite;
                case FileShare.Read:
                    return Oda.FileShareMode.kShareDenyWrite;
                case FileShare.Write:
                    return Oda.FileShareMode.kShareDenyRead;
                // FileShare is a flags type, so ReadWrite, Delete, Inheritable and any combination
                // such as Read|Delete fall through to this branch and deny nothing.
                default:
                    return Oda.FileShareMode.kShareDenyNo;
            }
        }

        /// <summary>
        /// Converts FileOpenMode into a native share mode. OpenForReadAndReadShare lets others
        /// read, so it becomes kShareDenyWrite.
        /// </summary>
        internal static Oda.FileShareMode ToFileShareMode(FileOpenMode fileSharing)
        {
            switch (fileSharing)
            {
                case FileOpenMode.OpenForReadAndReadShare:
                    return Oda.FileShareMode.kShareDenyWrite;
                case FileOpenMode.OpenForReadAndWriteNoShare:
                    return Oda.FileShareMode.kShareDenyReadWrite;
                // Every other FileOpenMode value denies nothing to other openers.
                default:
                    return Oda.FileShareMode.kShareDenyNo;
            }
        }
    }
}

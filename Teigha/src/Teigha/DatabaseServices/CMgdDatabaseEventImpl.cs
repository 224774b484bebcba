/*
 * Bridges native database notifications to managed handlers. Get builds, once per native database
 * address, a managed impl and a native reactor whose first word points at one shared table of
 * unmanaged-callable functions; it then registers that reactor. When the SDK calls a slot, the
 * matching static function forwards the impl handle and the native arguments to
 * DatabaseServices_ManagedHelpers. Database's event accessors reach the impl through Get, so the
 * first add or remove on a database's event is what creates and registers its reactor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// The managed side of a database's event reactor: the database it listens to and the handlers
  /// of its events. Attach-aborted and database-constructed are raised for every database, so
  /// their handlers are shared.
  /// </summary>
  internal sealed unsafe class CMgdDatabaseEventImpl
  {
    /// <summary>
    /// This is set once in the constructor and never changed. It is the same address Get uses as
    /// this impl's key in s_impls.
    /// </summary>
    internal OdDbDatabase* m_db;

    /// <summary>
    /// Per-database handler fields. Database's add and remove accessors combine handlers into them,
    /// so a null field means no handler is attached.
    /// </summary>
    internal EventHandler<BeginWblockObjectsEventArgs> m_pBeginWblockObjectsEvent;
    internal EventHandler m_pWblockEndedEvent;
    internal EventHandler<IdMappingEventArgs> m_pWblockMappingAvailableEvent;
    internal EventHandler m_pWblockAbortedEvent;
    internal EventHandler<BeginWblockSelectedObjectsEventArgs> m_pBeginWblockSelectedObjectsEvent;
    internal EventHandler<BeginWblockEntireDatabaseEventArgs> m_pBeginWblockEntireDatabaseEvent;
    internal EventHandler<IdMappingEventArgs> m_pBeginDeepCloneEvent;
    internal EventHandler m_pPartialOpenNoticeEvent;
    /// <summary>
    /// Static, so one handler list serves every database. Database.XrefAttachAborted writes here
    /// directly without calling Get, so subscribing to it creates no impl or reactor.
    /// </summary>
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
    /// <summary>
    /// Static like m_pXrefAttachAbortedEvent, so one list covers all databases and exists before
    /// any impl does.
    /// </summary>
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

    /// <summary>
    /// The impl of each native database that has had a handler, by the database's address.
    /// </summary>
    static readonly Dictionary<IntPtr, CMgdDatabaseEventImpl> s_impls = new Dictionary<IntPtr, CMgdDatabaseEventImpl>();

    /// <summary>
    /// Null until VTable first runs. From then on, every reactor's first word is set from this one
    /// table.
    /// </summary>
    static IntPtr* s_vtable;

    /// <summary>
    /// Private, so only Get creates impls. This keeps one impl per native database address.
    /// </summary>
    CMgdDatabaseEventImpl(OdDbDatabase* db)
    {
      m_db = db;
    }

    /// <summary>
    /// The impl whose handlers the events of db reach. The first call for a database builds its
    /// native reactor (CUnMgdDatabaseEventImpl: the vtable at 0, the handle of this impl at 16, a
    /// reference counter at 24) and adds it to the SDK's event reactors, which hold it from then on.
    /// </summary>
    internal static CMgdDatabaseEventImpl Get(OdDbDatabase* db)
    {
      // The lock makes lookup, build and add a single step. Without it, two threads subscribing to
      // the same new database could both build and register a reactor, and the second
      // Dictionary.Add would throw.
      lock (s_impls)
      {
        CMgdDatabaseEventImpl impl;
        // A hit returns at once without touching native code again, so a reactor is registered
        // only once per address.
        if (s_impls.TryGetValue(new IntPtr(db), out impl))
          return impl;
        impl = new CMgdDatabaseEventImpl(db);
        // The size is 28 because the counter written at offset 24 is an int: 24 + 4 = 28.
        byte* reactor = (byte*)NativeMethods.Allocate(28);
        *(int*)reactor = (int)VTable;
        // The root is initialised before the impl is attached to it. Both steps happen before
        // RxEventAddReactor, so the SDK only ever receives a fully built reactor.
        Module1.InitDatabaseEventImplRoot((DatabaseEventImplRoot*)(reactor + 16));
        Module1.SetDatabaseEventImplTarget((DatabaseEventImplRoot*)(reactor + 16), impl);
        *(int*)(reactor + 24) = 1;
        NativeMethods.RxEventAddReactor((OdRxEventReactor*)reactor);
        // This runs only after registration returns. If RxEventAddReactor throws, the address
        // stays absent and a later call builds a fresh reactor.
        s_impls.Add(new IntPtr(db), impl);
        return impl;
      }
    }

    /// <summary>
    /// The reactor's notifications, in the order the SDK calls them: each hands the reactor and
    /// the native arguments to the raise function of the same name.
    /// </summary>
    static IntPtr* VTable
    {
      get
      {
        // VTable is private and read only from Get, inside the lock on s_impls, so this null check
        // and the build cannot race.
        if (s_vtable == null)
        {
          // The table has one pointer-sized slot per notification, 15 in all. A slot's position
          // must match the order in which the native side calls them, or a notification lands in
          // the wrong function with the wrong arguments.
          IntPtr* vtable = (IntPtr*)NativeMethods.Allocate((uint)(15 * sizeof(IntPtr)));
          // Each cast fixes the unmanaged signature the slot is called with: the leading IntPtr,
          // then that notification's own native arguments. The cast must agree with the parameters
          // of the method it points at.
          vtable[0] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, OdDbIdMapping*, void>)&BeginWblockObjects;
          vtable[1] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, void>)&WblockEnded;
          vtable[2] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, OdDbIdMapping*, OdDbDatabase*, void>)&WblockMappingAvailable;
          vtable[3] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, void>)&WblockAborted;
          vtable[4] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, OdDbDatabase*, OdGePoint3d*, void>)&BeginWblockSelectedObjects;
          vtable[5] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, OdDbDatabase*, void>)&BeginWblockEntireDatabase;
          vtable[6] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, OdDbIdMapping*, void>)&BeginDeepClone;
          vtable[7] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbIdMapping*, void>)&BeginDeepCloneXlation;
          vtable[8] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, void>)&PartialOpenNotice;
          vtable[9] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, void>)&XrefAttachAborted;
          vtable[10] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, OdString*, OdDbDatabase*, void>)&XrefBeginAttached;
          vtable[11] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, void>)&XrefAttachEnded;
          vtable[12] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, OdString*, OdDbDatabase*, void>)&XrefBeginRestore;
          vtable[13] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, void>)&XrefRestoreAborted;
          vtable[14] = (IntPtr)(delegate* unmanaged<IntPtr, OdDbDatabase*, void>)&XrefRestoreEnded;
          // The table is stored only after all 15 slots are filled, so s_vtable is never seen
          // half-built.
          s_vtable = vtable;
        }
        return s_vtable;
      }
    }

    /// <summary>
    /// UnmanagedCallersOnly is what allows this method's address into the table, and the method can
    /// then only be called from native code. An exception escaping it ends the process rather than
    /// reaching the SDK, so the helper call must not throw.
    /// </summary>
    [UnmanagedCallersOnly]
    static void BeginWblockObjects(IntPtr impl, OdDbDatabase* pFromDb, OdDbIdMapping* idMap)
    {
      DatabaseServices_ManagedHelpers.BeginWblockObjects(impl, pFromDb, idMap);
    }

    [UnmanagedCallersOnly]
    static void WblockEnded(IntPtr impl, OdDbDatabase* pToDb)
    {
      DatabaseServices_ManagedHelpers.WblockEnded(impl, pToDb);
    }

    [UnmanagedCallersOnly]
    static void WblockMappingAvailable(IntPtr impl, OdDbDatabase* pToDb, OdDbIdMapping* idMap, OdDbDatabase* pFromDb)
    {
      DatabaseServices_ManagedHelpers.WblockMappingAvailable(impl, pToDb, idMap, pFromDb);
    }

    [UnmanagedCallersOnly]
    static void WblockAborted(IntPtr impl, OdDbDatabase* pToDb)
    {
      DatabaseServices_ManagedHelpers.WblockAborted(impl, pToDb);
    }

    /// <summary>
    /// insertionPoint is passed on as a pointer to the native point; nothing here copies or reads
    /// it.
    /// </summary>
    [UnmanagedCallersOnly]
    static void BeginWblockSelectedObjects(IntPtr impl, OdDbDatabase* pToDb, OdDbDatabase* pFromDb, OdGePoint3d* insertionPoint)
    {
      DatabaseServices_ManagedHelpers.BeginWblockSelectedObjects(impl, pToDb, pFromDb, insertionPoint);
    }

    [UnmanagedCallersOnly]
    static void BeginWblockEntireDatabase(IntPtr impl, OdDbDatabase* pToDb, OdDbDatabase* pFromDb)
    {
      DatabaseServices_ManagedHelpers.BeginWblockEntireDatabase(impl, pToDb, pFromDb);
    }

    [UnmanagedCallersOnly]
    static void BeginDeepClone(IntPtr impl, OdDbDatabase* pToDb, OdDbIdMapping* idMap)
    {
      DatabaseServices_ManagedHelpers.BeginDeepClone(impl, pToDb, idMap);
    }

    /// <summary>
    /// This is the only slot with no database argument: it forwards just the impl handle and the id
    /// mapping.
    /// </summary>
    [UnmanagedCallersOnly]
    static void BeginDeepCloneXlation(IntPtr impl, OdDbIdMapping* idMap)
    {
      DatabaseServices_ManagedHelpers.BeginDeepCloneXlation(impl, idMap);
    }

    [UnmanagedCallersOnly]
    static void PartialOpenNotice(IntPtr impl, OdDbDatabase* pDb)
    {
      DatabaseServices_ManagedHelpers.PartialOpenNotice(impl, pDb);
    }

    [UnmanagedCallersOnly]
    static void XrefAttachAborted(IntPtr impl, OdDbDatabase* pFromDb)
    {
      DatabaseServices_ManagedHelpers.XrefAttachAborted(impl, pFromDb);
    }

    /// <summary>
    /// filename arrives as a native OdString pointer and is handed to the helper unconverted.
    /// XrefBeginRestore below does the same.
    /// </summary>
    [UnmanagedCallersOnly]
    static void XrefBeginAttached(IntPtr impl, OdDbDatabase* pToDb, OdString* filename, OdDbDatabase* pFromDb)
    {
      DatabaseServices_ManagedHelpers.XrefBeginAttached(impl, pToDb, filename, pFromDb);
    }

    [UnmanagedCallersOnly]
    static void XrefAttachEnded(IntPtr impl, OdDbDatabase* pToDb)
    {
      DatabaseServices_ManagedHelpers.XrefAttachEnded(impl, pToDb);
    }

    [UnmanagedCallersOnly]
    static void XrefBeginRestore(IntPtr impl, OdDbDatabase* pToDb, OdString* filename, OdDbDatabase* pFromDb)
    {
      DatabaseServices_ManagedHelpers.XrefBeginRestore(impl, pToDb, filename, pFromDb);
    }

    [UnmanagedCallersOnly]
    static void XrefRestoreAborted(IntPtr impl, OdDbDatabase* pToDb)
    {
      DatabaseServices_ManagedHelpers.XrefRestoreAborted(impl, pToDb);
    }

    [UnmanagedCallersOnly]
    static void XrefRestoreEnded(IntPtr impl, OdDbDatabase* pToDb)
    {
      DatabaseServices_ManagedHelpers.XrefRestoreEnded(impl, pToDb);
    }
  }
}

/*
 * Connects native reactor and overrule callbacks to managed events and objects, and supplies small
 * helpers for native pointer holders and buffers. Each callback reaches the managed object through
 * a GCHandle whose IntPtr is stored in the first int of a root slot at a fixed offset from the
 * native object: 4 bytes for layout-manager and object reactors, 20 for object overrules. Layout
 * callbacks invoke the delegate only when it is non-null, and always pass a null sender.
 * Object-reactor callbacks wrap native objects with RXObject.Create before calling the matching
 * raise_ method. Overrule callbacks turn a Teigha.Runtime.Exception into the OdResult they return.
 */
using System;
using System.Diagnostics;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using System.Runtime.InteropServices;
using System.Security;
unsafe internal partial class Module1 {
    /// <summary>
    /// The pointer plus 4 is the LayoutManagerRoot whose first int holds the LayoutManager's
    /// GCHandle. No strings are converted unless m_pLayoutToBeRenamed has a handler, so an event
    /// with no subscribers costs only the handle lookup. Any exception a handler throws leaves this
    /// method uncaught.
    /// </summary>
    internal static void BeginLayoutRenamed(Teigha.DatabaseServices.LayoutManagerReactorImpl* a, OdString* oldLayoutName, OdString* newLayoutName, OdDbObjectId* layoutId) {
        Teigha.DatabaseServices.LayoutManagerReactorImpl* @this = (Teigha.DatabaseServices.LayoutManagerReactorImpl*)((int)a + 4);
        if (GetLayoutManagerTarget((LayoutManagerRoot*)@this).m_pLayoutToBeRenamed
         != ((System.MulticastDelegate)null)) {
            Teigha.DatabaseServices.LayoutRenamedEventArgs e;
            char* s1;
            char* s2;
            Teigha.DatabaseServices.ObjectId d = new Teigha.DatabaseServices.ObjectId(layoutId);
            // The new name is converted before the old one, but the constructor takes the id, then
            // the old name, then the new name. new String(char*) copies up to the first null
            // character.
            s2 = (char*)mec(newLayoutName);
            s1 = (char*)mec(oldLayoutName);
            e = new Teigha.DatabaseServices.LayoutRenamedEventArgs(d, new String(s1), new String(s2));
            // The target is fetched again through the handle rather than reused from the check.
            // Handlers see a null sender and get the layout only through the args.
            GetLayoutManagerTarget((LayoutManagerRoot*)@this).m_pLayoutToBeRenamed(null, e);
        }
    }
    /// <summary>
    /// Same steps as BeginLayoutRenamed, but it fires m_pLayoutRenamed once the rename has been
    /// applied.
    /// </summary>
    internal static void AfterLayoutRenamed(Teigha.DatabaseServices.LayoutManagerReactorImpl* a, OdString* oldLayoutName, OdString* newLayoutName, OdDbObjectId* layoutId) {
        Teigha.DatabaseServices.LayoutManagerReactorImpl* @this = (Teigha.DatabaseServices.LayoutManagerReactorImpl*)((int)a + 4);
        if (GetLayoutManagerTarget((LayoutManagerRoot*)@this).m_pLayoutRenamed
         != ((System.MulticastDelegate)null)) {
            Teigha.DatabaseServices.LayoutRenamedEventArgs e;
            char* s1;
            char* s2;
            Teigha.DatabaseServices.ObjectId d = new Teigha.DatabaseServices.ObjectId(layoutId);
            s2 = (char*)mec(newLayoutName);
            s1 = (char*)mec(oldLayoutName);
            e = new Teigha.DatabaseServices.LayoutRenamedEventArgs(d, new String(s1), new String(s2));
            GetLayoutManagerTarget((LayoutManagerRoot*)@this).m_pLayoutRenamed(null, e);
        }
    }
    /// <summary>
    /// Same steps as BeginLayoutRenamed, but it fires m_pAbortLayoutRename, so handlers of the
    /// begin event can undo their preparation.
    /// </summary>
    internal static void CancelLayoutRenamed(Teigha.DatabaseServices.LayoutManagerReactorImpl* a, OdString* oldLayoutName, OdString* newLayoutName, OdDbObjectId* layoutId) {
        Teigha.DatabaseServices.LayoutManagerReactorImpl* @this = (Teigha.DatabaseServices.LayoutManagerReactorImpl*)((int)a + 4);
        if (GetLayoutManagerTarget((LayoutManagerRoot*)@this).m_pAbortLayoutRename
         != ((System.MulticastDelegate)null)) {
            Teigha.DatabaseServices.LayoutRenamedEventArgs e;
            char* s1;
            char* s2;
            Teigha.DatabaseServices.ObjectId d = new Teigha.DatabaseServices.ObjectId(layoutId);
            s2 = (char*)mec(newLayoutName);
            s1 = (char*)mec(oldLayoutName);
            e = new Teigha.DatabaseServices.LayoutRenamedEventArgs(d, new String(s1), new String(s2));
            GetLayoutManagerTarget((LayoutManagerRoot*)@this).m_pAbortLayoutRename(null, e);
        }
    }
    /// <summary>
    /// Only the new layout's name and id reach the handler, in a LayoutEventArgs.
    /// </summary>
    internal static void AfterLayoutSwitched(Teigha.DatabaseServices.LayoutManagerReactorImpl* a, OdString* newLayoutName, OdDbObjectId* newLayoutId) {
        Teigha.DatabaseServices.LayoutManagerReactorImpl* @this = (Teigha.DatabaseServices.LayoutManagerReactorImpl*)((int)a + 4);
        if (GetLayoutManagerTarget((LayoutManagerRoot*)@this).m_pLayoutSwitched
         != ((System.MulticastDelegate)null)) {
            Teigha.DatabaseServices.LayoutEventArgs e;
            char* s2;
            Teigha.DatabaseServices.ObjectId d = new Teigha.DatabaseServices.ObjectId(newLayoutId);
            s2 = (char*)mec(newLayoutName);
            e = new Teigha.DatabaseServices.LayoutEventArgs(d, new String(s2));
            GetLayoutManagerTarget((LayoutManagerRoot*)@this).m_pLayoutSwitched(null, e);
        }
    }
    /// <summary>
    /// The layout id and the new table name go into PlotStyleTableChangedEventArgs; the old table
    /// name is not passed on.
    /// </summary>
    internal static void AfterPlotStyleTableChanged(Teigha.DatabaseServices.LayoutManagerReactorImpl* a, OdString* newTableName, OdDbObjectId* layoutId) {
        Teigha.DatabaseServices.LayoutManagerReactorImpl* @this = (Teigha.DatabaseServices.LayoutManagerReactorImpl*)((int)a + 4);
        if (GetLayoutManagerTarget((LayoutManagerRoot*)@this).m_pPlotStyleTableChanged
         != ((System.MulticastDelegate)null)) {
            Teigha.DatabaseServices.PlotStyleTableChangedEventArgs e;
            char* s2;
            Teigha.DatabaseServices.ObjectId d = new Teigha.DatabaseServices.ObjectId(layoutId);
            s2 = (char*)mec(newTableName);
            e = new Teigha.DatabaseServices.PlotStyleTableChangedEventArgs(d, new String(s2));
            GetLayoutManagerTarget((LayoutManagerRoot*)@this).m_pPlotStyleTableChanged(null, e);
        }
    }
  /// <summary>
  /// Reads the root's first int as a GCHandle IntPtr and casts the target. A zero slot makes the
  /// GCHandle conversion throw InvalidOperationException, and a target that is not a LayoutManager
  /// throws InvalidCastException.
  /// </summary>
  [SecuritySafeCritical]
  internal static LayoutManager GetManagedLayoutManager(LayoutManagerRoot* i) {
    GCHandle g = (GCHandle)new IntPtr((void*)(*(int*)i));
    return (LayoutManager)g.Target;
  }
  /// <summary>
  /// Same lookup as GetManagedLayoutManager; all layout callbacks in this class use this one.
  /// </summary>
  [SecuritySafeCritical]
  internal static LayoutManager GetLayoutManagerTarget(LayoutManagerRoot* i) {
    GCHandle g = (GCHandle)new IntPtr((void*)(*(int*)i));
    return (LayoutManager)g.Target;
  }
    /// <summary>
    /// Clears the holder's pointer slot to zero before handing the raw pointer from pObject to wml,
    /// so wml starts from an empty holder. The holder is returned for chaining.
    /// </summary>
    internal static tv* wmi(tv* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        wml(a, *(int*)pObject);
        return a;
    }
    /// <summary>
    /// Reads the holder's first int back as a pointer, with no null check and no reference change
    /// visible here.
    /// </summary>
    internal static OdDbLeader* wmk(tv* a) {
        return (OdDbLeader*)*(int*)(a);
    }
    /// <summary>
    /// Same clear-then-assign pattern as wmi, delegating to wmz.
    /// </summary>
    internal static tt* wmw(tt* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        wmz(a, *(int*)pObject);
        return a;
    }
    internal static OdDbLight* wmy(tt* a) {
        return (OdDbLight*)*(int*)(a);
    }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to wnn.
    /// </summary>
    internal static sx* wnk(sx* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        wnn(a, *(int*)pObject);
        return a;
    }
    internal static OdDb2LineAngularDimension* wnm(sx* a) {
        return (OdDb2LineAngularDimension*)*(int*)(a);
    }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to woj.
    /// </summary>
    internal static sd* wog(sd* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        woj(a, *(int*)pObject);
        return a;
    }
    internal static OdDbLinetypeTableRecord* woi(sd* a) {
        return (OdDbLinetypeTableRecord*)*(int*)(a);
    }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to wpn.
    /// </summary>
    internal static wc* wpk(wc* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        wpn(a, *(int*)pObject);
        return a;
    }
    internal static OdDbLinkedTableData* wpm(wc* a) {
        return (OdDbLinkedTableData*)*(int*)(a);
    }
    /// <summary>
    /// Unlike the OdRxObjectPtr wrappers, this passes the entity pointer straight to wqe without
    /// first zeroing the slot.
    /// </summary>
    internal static mu* wpx(mu* a, OdDbEntity* pObject) {
        wqe(a, pObject);
        return a;
    }
    internal static OdDbEntity* wpy(mu* a) {
        return (OdDbEntity*)*(int*)(a);
    }
    /// <summary>
    /// The buffer header sits 16 bytes before the data pointer stored in the holder, and that
    /// header address is what wqm receives.
    /// </summary>
    internal static void wqc(cfl* a) {
        wqm((cfl.Buffer*)(*(int*)(a) - 16));
    }
    /// <summary>
    /// Same arithmetic as wqc: with data at 0x1010 the header is at 0x1000.
    /// </summary>
    internal static cfl.Buffer* wqj(cfl* a) {
        return (cfl.Buffer*)(*(int*)(a) - 16);
    }
    /// <summary>
    /// The inverse of wqj: header 0x1000 gives first element 0x1010.
    /// </summary>
    internal static mu* wqk(cfl.Buffer* a) {
        return (mu*)((int)a + 16);
    }
    /// <summary>
    /// Treats the buffer header itself as an OdRefCounter and passes it to abqq.
    /// </summary>
    internal static void wqn(cfl.Buffer* a) {
        abqq((OdRefCounter*)a);
    }
    /// <summary>
    /// Copies another slot's stored entity pointer into this one through wqe.
    /// </summary>
    internal static mu* wpx(mu* a, mu* pObject) {
        wqe(a, (OdDbEntity*)*(int*)pObject);
        return a;
    }
    /// <summary>
    /// The source header goes to abqq before this holder's current header goes to wqm. When both
    /// holders share one buffer, the abqq call therefore comes first. Only after both calls is the
    /// data pointer copied over.
    /// </summary>
    internal static cfl* wqr(cfl* a, cfl* source) {
        abqq((OdRefCounter*)(*(int*)(source) - 16));
        wqm((cfl.Buffer*)(*(int*)(a) - 16));
        *(int*)(a) = *(int*)(source);
        return a;
    }
    /// <summary>
    /// True only when abqp on the header returns more than 1; for example 2 gives true and 1 gives
    /// false.
    /// </summary>
    [return:
     MarshalAs(UnmanagedType.U1)]
    internal static bool wqs(cfl* a) {
        return abqp((OdRefCounter*)(*(int*)(a) - 16))
        > 1;
    }
    /// <summary>
    /// Copies 4-byte slots through wqe and handles overlapping ranges. It runs backward only when
    /// the destination starts inside the source range. For example, with source 0x100, destination
    /// 0x104 and 3 items, size is 12. Since 0x104 &lt; 0x10C, the copy goes from the end down so no
    /// source slot is overwritten before it is read.
    /// </summary>
    internal static void wqt(mu* pDestination, mu* pSource, uint numObjects) {
        if ((uint)pDestination > (uint)pSource) {
            uint size = numObjects * 4;
            // A destination beyond the end of the source falls through to the forward copy below.
            if ((uint)pDestination < (uint)pSource + size) {
                if (numObjects != 0) {
                    mu* pd = (mu*)((uint)pDestination
                    + size);
                    // The offset is negative here. Adding it as uint wraps around, so offset + pd
                    // lands 4 bytes below pd, on the matching source slot.
                    int offset = (int)((uint)pSource - (uint)pDestination);
                    do {
                        numObjects--;
                        pd = (mu*)((uint)pd
                        - 4);
                        wqe(pd, (OdDbEntity*)*(int*)((uint)offset
                        + (uint)pd));
                    }
                    while (numObjects != 0);
                }
                // The backward copy is complete, and returning keeps the forward loop from running
                // again.
                return;
            }
        }
        // Forward path, used when the destination is at or below the source or past its end. Each
        // source slot is written to the same position shifted by the destination offset.
        uint i;
        mu* ps;
        i = numObjects;
        ps = pSource;
        if (numObjects != 0) {
            int offset = (int)((uint)pDestination
            - (uint)pSource);
            do {
                i--;
                wqe((mu*)((uint)offset
                + (uint)ps), (OdDbEntity*)*(int*)(ps));
                ps = (mu*)((uint)ps
                + 4);
            }
            while (i != 0);
        }
    }
    /// <summary>
    /// Zeroes a non-null slot. done is set right after the store, so the delete in finally runs
    /// only if the try block exits by exception.
    /// </summary>
    internal static void wqu(mu* pObject) {
        mu* _e0 = pObject;
        bool done = false;
        try {
            if (pObject != null) {
                *(int*)(pObject) = 0;
            }
            done = true;
        } finally {
            if (!done) {
                delete((void*)_e0, (void*)pObject);
            }
        }
    }
    /// <summary>
    /// Walks the array from the last slot to the first, calling wqv on each, so elements are
    /// handled in reverse order. Zero items does nothing.
    /// </summary>
    internal static void wqv(mu* objects, uint numObjects) {
        if (numObjects != 0) {
            mu* po = (mu*)((uint)(numObjects
            * 4)
            + (uint)objects);
            do {
                numObjects--;
                po = (mu*)((uint)po
                - 4);
                wqv(po);
            }
            while (numObjects != 0);
        }
    }
    /// <summary>
    /// A zero flag byte at offset 0 means the buffer pointer stored at offset 4 is passed to wqm;
    /// any other flag value leaves it alone.
    /// </summary>
    internal static void wqy(cfl.reallocator* a) {
        if (*(byte*)(a) == 0) {
            wqm((cfl.Buffer*)(*(int*)((uint)a
            + 4)));
        }
    }
    /// <summary>
    /// Returns the slot's raw entity pointer without any reference change visible here.
    /// </summary>
    internal static OdDbEntity* wqz(mu* a) {
        return (OdDbEntity*)*(int*)(a);
    }
    /// <summary>
    /// Copies front to back through wqe with no overlap test, unlike wqt. Zero items copies
    /// nothing.
    /// </summary>
    internal static void wrb(mu* pDestination, mu* pSource, uint numObjects) {
        if (numObjects != 0) {
            int offset = (int)((uint)pDestination
            - (uint)pSource);
            do {
                numObjects--;
                wqe((mu*)((uint)offset
                + (uint)pSource), (OdDbEntity*)*(int*)(pSource));
                pSource = (mu*)((uint)pSource
                + 4);
            }
            while (numObjects != 0);
        }
    }
    /// <summary>
    /// Always returns false; the U1 attribute marshals the result as one byte.
    /// </summary>
    [return:
     MarshalAs(UnmanagedType.U1)]
    internal static bool wrd() {
        return false;
    }
    /// <summary>
    /// Same read as wqz.
    /// </summary>
    internal static OdDbEntity* ahlx(mu* a) {
        return (OdDbEntity*)*(int*)(a);
    }
    /// <summary>
    /// Runs aedu on the object, then frees its memory only when bit 0 of A_0 is set; for example, 1
    /// frees and 0 does not. The pointer is returned either way.
    /// </summary>
    internal static void* wrp(OdDbLoftOptions* a, uint A_0) {
        aedu(a);
        if ((A_0 & 1)
        != 0) {
            delete(a);
        }
        return a;
    }
    /// <summary>
    /// Reads the stored pointer as an iterator pointer.
    /// </summary>
    internal static OdDbLongTransWorkSetIterator* wsa(wp* a) {
        return (OdDbLongTransWorkSetIterator*)*(int*)(a);
    }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to wsf.
    /// </summary>
    internal static wq* wsb(wq* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        wsf(a, *(int*)pObject);
        return a;
    }
    internal static OdDbLongTransaction* wsd(wq* a) {
        return (OdDbLongTransaction*)*(int*)(a);
    }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to wtb.
    /// </summary>
    internal static yw* wsy(yw* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        wtb(a, *(int*)pObject);
        return a;
    }
    internal static OdDbMaterial* wta(yw* a) {
        return (OdDbMaterial*)*(int*)(a);
    }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to wtp.
    /// </summary>
    internal static xa* wtm(xa* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        wtp(a, *(int*)pObject);
        return a;
    }
    internal static OdDbMentalRayRenderSettings* wto(xa* a) {
        return (OdDbMentalRayRenderSettings*)*(int*)(a);
    }
    /// <summary>
    /// Writes eventExt into the handle whose IntPtr already sits at offset 4; no handle is
    /// allocated here. It then zeroes the 8 bytes at offset 8.
    /// </summary>
    internal static void InitObjectReactor(Teigha.DatabaseServices.OdMgObjectReactor* a, Teigha.DatabaseServices.DBObjectEventExtender eventExt) {
        SetEventExtenderTarget((EventExtenderRoot*)((int)a + 4), eventExt);
        *(long*)((uint)a + 8) = 0;
    }
    /// <summary>
    /// Each object-reactor callback wraps the native object with RXObject.Create and uses it as the
    /// sender for the matching raise_ method. None of them catch exceptions or check the target for
    /// null.
    /// </summary>
    internal static void ObjectReactorCancelled(Teigha.DatabaseServices.OdMgObjectReactor* a, OdDbObject* pObject) {
        GetEventExtenderTarget((EventExtenderRoot*)((int)a + 4)).raise_Cancelled(Teigha.Runtime.RXObject.Create((OdRxObject*)pObject), new System.EventArgs());
    }
    /// <summary>
    /// The original object becomes the sender and the new copy goes into ObjectEventArgs. Both are
    /// cast to DBObject, so a non-DBObject wrapper throws InvalidCastException.
    /// </summary>
    internal static void ObjectReactorCopied(Teigha.DatabaseServices.OdMgObjectReactor* a, OdDbObject* pObject, OdDbObject* pNewObject) {
        Teigha.DatabaseServices.DBObject dBObject;
        Teigha.DatabaseServices.ObjectEventArgs args;
        dBObject = (Teigha.DatabaseServices.DBObject)Teigha.Runtime.RXObject.Create((OdRxObject*)pObject);
        args = new Teigha.DatabaseServices.ObjectEventArgs((Teigha.DatabaseServices.DBObject)Teigha.Runtime.RXObject.Create((OdRxObject*)pNewObject));
        GetEventExtenderTarget((EventExtenderRoot*)((int)a + 4)).raise_Copied(dBObject, args);
    }
    /// <summary>
    /// erasing arrives as a one-byte bool and is passed through unchanged, so handlers can tell an
    /// erase from an unerase.
    /// </summary>
    internal static void ObjectReactorErased(Teigha.DatabaseServices.OdMgObjectReactor* a, OdDbObject* pObject, [MarshalAs(UnmanagedType.U1)] bool erasing) {
        Teigha.DatabaseServices.DBObject dBObject;
        Teigha.DatabaseServices.ObjectErasedEventArgs args;
        dBObject = (Teigha.DatabaseServices.DBObject)Teigha.Runtime.RXObject.Create((OdRxObject*)pObject);
        args = new Teigha.DatabaseServices.ObjectErasedEventArgs(dBObject, erasing);
        GetEventExtenderTarget((EventExtenderRoot*)((int)a + 4)).raise_Erased(dBObject, args);
    }
    /// <summary>
    /// Fires raise_Goodbye with empty EventArgs.
    /// </summary>
    internal static void ObjectReactorGoodbye(Teigha.DatabaseServices.OdMgObjectReactor* a, OdDbObject* pObject) {
        GetEventExtenderTarget((EventExtenderRoot*)((int)a + 4)).raise_Goodbye(Teigha.Runtime.RXObject.Create((OdRxObject*)pObject), new System.EventArgs());
    }
    internal static void ObjectReactorOpenedForModify(Teigha.DatabaseServices.OdMgObjectReactor* a, OdDbObject* pObject) {
        GetEventExtenderTarget((EventExtenderRoot*)((int)a + 4)).raise_OpenedForModify(Teigha.Runtime.RXObject.Create((OdRxObject*)pObject), new System.EventArgs());
    }
    /// <summary>
    /// Fires raise_Modified with empty EventArgs.
    /// </summary>
    internal static void ObjectReactorModified(Teigha.DatabaseServices.OdMgObjectReactor* a, OdDbObject* pObject) {
        GetEventExtenderTarget((EventExtenderRoot*)((int)a + 4)).raise_Modified(Teigha.Runtime.RXObject.Create((OdRxObject*)pObject), new System.EventArgs());
    }
    /// <summary>
    /// Raises the same raise_Modified event as ObjectReactorModified.
    /// </summary>
    internal static void wuo(Teigha.DatabaseServices.OdMgObjectReactor* a, OdDbObject* pObject) {
        GetEventExtenderTarget((EventExtenderRoot*)((int)a + 4)).raise_Modified(Teigha.Runtime.RXObject.Create((OdRxObject*)pObject), new System.EventArgs());
    }
    /// <summary>
    /// The sender is left as an RXObject and only the sub-object is cast to DBObject for the args.
    /// </summary>
    internal static void ObjectReactorSubObjectModified(Teigha.DatabaseServices.OdMgObjectReactor* a, OdDbObject* pObject, OdDbObject* pSubObj) {
        Teigha.Runtime.RXObject rxObject;
        Teigha.DatabaseServices.ObjectEventArgs e;
        rxObject = Teigha.Runtime.RXObject.Create((OdRxObject*)pObject);
        e = new Teigha.DatabaseServices.ObjectEventArgs(((Teigha.DatabaseServices.DBObject)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubObj)));
        GetEventExtenderTarget((EventExtenderRoot*)((int)a + 4)).raise_SubObjectModified(rxObject, e);
    }
    internal static void ObjectReactorModifyUndone(Teigha.DatabaseServices.OdMgObjectReactor* a, OdDbObject* pObject) {
        GetEventExtenderTarget((EventExtenderRoot*)((int)a + 4)).raise_ModifyUndone(Teigha.Runtime.RXObject.Create((OdRxObject*)pObject), new System.EventArgs());
    }
    internal static void ObjectReactorModifiedXData(Teigha.DatabaseServices.OdMgObjectReactor* a, OdDbObject* pObject) {
        GetEventExtenderTarget((EventExtenderRoot*)((int)a + 4)).raise_ModifiedXData(Teigha.Runtime.RXObject.Create((OdRxObject*)pObject), new System.EventArgs());
    }
    internal static void ObjectReactorUnappended(Teigha.DatabaseServices.OdMgObjectReactor* a, OdDbObject* pObject) {
        GetEventExtenderTarget((EventExtenderRoot*)((int)a + 4)).raise_Unappended(Teigha.Runtime.RXObject.Create((OdRxObject*)pObject), new System.EventArgs());
    }
    internal static void ObjectReactorReappended(Teigha.DatabaseServices.OdMgObjectReactor* a, OdDbObject* pObject) {
        GetEventExtenderTarget((EventExtenderRoot*)((int)a + 4)).raise_Reappended(Teigha.Runtime.RXObject.Create((OdRxObject*)pObject), new System.EventArgs());
    }
    /// <summary>
    /// Only the object id is available, so the sender is null and the id travels in
    /// ObjectClosedEventArgs.
    /// </summary>
    internal static void ObjectReactorClosed(Teigha.DatabaseServices.OdMgObjectReactor* a, OdDbObjectId* objectId) {
        Teigha.DatabaseServices.ObjectId id;
        id = new Teigha.DatabaseServices.ObjectId(objectId);
        GetEventExtenderTarget((EventExtenderRoot*)((int)a + 4)).raise_ObjectClosed(null, new Teigha.DatabaseServices.ObjectClosedEventArgs(id));
    }
  /// <summary>
  /// Overwrites the target of the handle already stored in the slot and returns the same pointer.
  /// If the slot holds zero, the GCHandle conversion throws InvalidOperationException.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static EventExtenderRoot* SetEventExtenderTarget(EventExtenderRoot* a, DBObjectEventExtender t) {
    GCHandle g = (GCHandle)new IntPtr((void*)(*(int*)a));
    g.Target = t;
    return a;
  }
  /// <summary>
  /// Reads the extender back through the same slot; the cast throws if the target is another type.
  /// </summary>
  [SecuritySafeCritical]
  internal static DBObjectEventExtender GetEventExtenderTarget(EventExtenderRoot* a) {
    GCHandle g = (GCHandle)new IntPtr((void*)(*(int*)a));
    return (DBObjectEventExtender)g.Target;
  }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to wvj.
    /// </summary>
    internal static ux* wvg(ux* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        wvj(a, *(int*)pObject);
        return a;
    }
    internal static OdDbMInsertBlock* wvi(ux* a) {
        return (OdDbMInsertBlock*)*(int*)(a);
    }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to wwb.
    /// </summary>
    internal static tw* wvv(tw* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        wwb(a, *(int*)pObject);
        return a;
    }
    internal static OdDbMLeaderStyle* wvx(tw* a) {
        return (OdDbMLeaderStyle*)*(int*)(a);
    }
    /// <summary>
    /// Only zeroes the slot, giving an empty holder.
    /// </summary>
    internal static tx* snv(tx* a) {
        *(int*)(a) = 0;
        return a;
    }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to wwd.
    /// </summary>
    internal static ty* wvy(ty* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        wwd(a, *(int*)pObject);
        return a;
    }
    internal static OdDbMLeader* wwa(ty* a) {
        return (OdDbMLeader*)*(int*)(a);
    }
    internal static OdDbMText* ahmv(mv* a) {
        return (OdDbMText*)*(int*)(a);
    }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to wwr.
    /// </summary>
    internal static yr* wwo(yr* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        wwr(a, *(int*)pObject);
        return a;
    }
    internal static OdDbMline* wwq(yr* a) {
        return (OdDbMline*)*(int*)(a);
    }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to wxf.
    /// </summary>
    internal static vq* wxc(vq* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        wxf(a, *(int*)pObject);
        return a;
    }
    internal static OdDbMlineStyle* wxe(vq* a) {
        return (OdDbMlineStyle*)*(int*)(a);
    }
    /// <summary>
    /// Same shape as wrp: runs wyp, and frees the memory only when bit 0 of A_0 is set.
    /// </summary>
    internal static void* wyo(OdDbMTextFragment* a, uint A_0) {
        wyp(a);
        if ((A_0 & 1)
        != 0) {
            delete(a);
        }
        return a;
    }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to wyt.
    /// </summary>
    internal static mv* uen(mv* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        wyt(a, *(int*)pObject);
        return a;
    }
    internal static OdDbObjectContext* wzv(mq* a) {
        return (OdDbObjectContext*)*(int*)(a);
    }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to xab.
    /// </summary>
    internal static yk* wzw(yk* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        xab(a, *(int*)pObject);
        return a;
    }
    internal static OdDbObjectContextCollectionIterator* wzy(ym* a) {
        return (OdDbObjectContextCollectionIterator*)*(int*)(a);
    }
    /// <summary>
    /// Same read as wzv.
    /// </summary>
    internal static OdDbObjectContext* ahnr(mq* a) {
        return (OdDbObjectContext*)*(int*)(a);
    }
    /// <summary>
    /// Only zeroes the slot, like snv.
    /// </summary>
    internal static em* tuh(em* a) {
        *(int*)(a) = 0;
        return a;
    }
  /// <summary>
  /// The ObjectOverrule handle lives 20 bytes into the native overrule. A Teigha.Runtime.Exception
  /// becomes its ErrorStatus cast to OdResult, keeping the numeric value. Any other exception type
  /// propagates, and a normal return yields OK.
  /// </summary>
  internal static OdResult ObjectOverruleOpen(Teigha.DatabaseServices.MgObjectOverrule* a, OdDbObject* pSubject, OdDb.OpenMode mode) {
    try {
      GetObjectOverruleTarget((ObjectOverruleRoot*)((int)a + 20)).Open(((Teigha.DatabaseServices.DBObject)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject)), ((Teigha.DatabaseServices.OpenMode)mode));
    } catch (Teigha.Runtime.Exception ex) {
      return ((OdResult)ex.ErrorStatus);
    }
    return (OdResult)Teigha.Runtime.ErrorStatus.OK;
  }
  /// <summary>
  /// Same exception-to-OdResult mapping as ObjectOverruleOpen, for Close.
  /// </summary>
  internal static OdResult ObjectOverruleClose(Teigha.DatabaseServices.MgObjectOverrule* a, OdDbObject* pSubject) {
    try {
      GetObjectOverruleTarget((ObjectOverruleRoot*)((int)a + 20)).Close(((Teigha.DatabaseServices.DBObject)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject)));
    } catch (Teigha.Runtime.Exception ex) {
      return ((OdResult)ex.ErrorStatus);
    }
    return (OdResult)Teigha.Runtime.ErrorStatus.OK;
  }
  /// <summary>
  /// Same mapping, passing the erasing flag through to the managed Erase.
  /// </summary>
  internal static OdResult ObjectOverruleErase(Teigha.DatabaseServices.MgObjectOverrule* a, 
  OdDbObject* pSubject, 
  [MarshalAs(UnmanagedType.U1)] bool erasing) {
    try {
      GetObjectOverruleTarget((ObjectOverruleRoot*)((int)a + 20)).Erase(((Teigha.DatabaseServices.DBObject)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject)), erasing);
    } catch (Teigha.Runtime.Exception ex) {
      return ((OdResult)ex.ErrorStatus);
    }
    return (OdResult)Teigha.Runtime.ErrorStatus.OK;
  }
  /// <summary>
  /// Reinterprets the same pointer as an OdDbObjectOverrule and calls agpu directly, bypassing the
  /// managed overrule.
  /// </summary>
  internal static OdResult xbx(Teigha.DatabaseServices.MgObjectOverrule* a, OdDbObject* pSubject, OdDb.OpenMode mode) {
    return agpu(((OdDbObjectOverrule*)a), pSubject, mode);
  }
  /// <summary>
  /// Same direct native path through agpv.
  /// </summary>
  internal static OdResult xby(Teigha.DatabaseServices.MgObjectOverrule* a, OdDbObject* pSubject) {
    return agpv(((OdDbObjectOverrule*)a), pSubject);
  }
  /// <summary>
  /// Same direct native path through agpw.
  /// </summary>
  internal static OdResult xbz(Teigha.DatabaseServices.MgObjectOverrule* a, 
  OdDbObject* pSubject, 
  [MarshalAs(UnmanagedType.U1)] bool erasing) {
    return agpw(((OdDbObjectOverrule*)a), pSubject, erasing);
  }
    /// <summary>
    /// Same pointer-reinterpreting call into agpr for the properties overrule.
    /// </summary>
    internal static OdResult xce(Teigha.DatabaseServices.MgPropertiesOverrule* a, OdDbObject* pSubject, void* pClsid) {
        return agpr(((OdDbPropertiesOverrule*)a), pSubject, pClsid);
    }
    internal static void xcf(Teigha.DatabaseServices.MgPropertiesOverrule* a, OdDbEntity* pSubject) {
        agps(((OdDbPropertiesOverrule*)a), pSubject);
    }
    /// <summary>
    /// Writes 0 to the int at offset 8; xci writes 1 to the same field.
    /// </summary>
    internal static void xch(dyc* a) {
        *(int*)((uint)a + 8) = 0;
    }
    internal static void xci(dyc* a) {
        *(int*)((uint)a + 8) = 1;
    }
  /// <summary>
  /// Replaces the target of an existing handle, which must come from InitObjectOverruleRoot first.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static ObjectOverruleRoot* SetObjectOverruleTarget(ObjectOverruleRoot* a, ObjectOverrule t) {
    GCHandle g = (GCHandle)new IntPtr((void*)(*(int*)a));
    g.Target = t;
    return a;
  }
  /// <summary>
  /// The cast throws InvalidCastException if the target is not an ObjectOverrule, and a null target
  /// yields null.
  /// </summary>
  [SecuritySafeCritical]
  internal static ObjectOverrule GetObjectOverruleTarget(ObjectOverruleRoot* a) {
    GCHandle g = (GCHandle)new IntPtr((void*)(*(int*)a));
    return (ObjectOverrule)g.Target;
  }
    /// <summary>
    /// Passes the ref counter at offset 24 to abqq; xcq reads the same counter through abqp.
    /// </summary>
    internal static void xco(dye* a) {
        abqq((OdRefCounter*)((uint)a + 24));
    }
    internal static int xcq(dye* a) {
        return abqp((OdRefCounter*)((uint)a + 24));
    }
    /// <summary>
    /// Reads the stored overrule pointer.
    /// </summary>
    internal static Teigha.DatabaseServices.MgObjectOverrule* xct(dyf* a) {
        return (Teigha.DatabaseServices.MgObjectOverrule*)*(int*)(a);
    }
    /// <summary>
    /// Writes 0 to the int at offset 8; xcw writes 1 to the same field.
    /// </summary>
    internal static void xcv(dyg* a) {
        *(int*)((uint)a + 8) = 0;
    }
    internal static void xcw(dyg* a) {
        *(int*)((uint)a + 8) = 1;
    }
  /// <summary>
  /// Same contract as SetObjectOverruleTarget, for properties overrules.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static PropertiesOverruleRoot* SetPropertiesOverruleTarget(PropertiesOverruleRoot* a, PropertiesOverrule t) {
    GCHandle g = (GCHandle)new IntPtr((void*)(*(int*)a));
    g.Target = t;
    return a;
  }
  /// <summary>
  /// The cast throws InvalidCastException if the target is not a PropertiesOverrule.
  /// </summary>
  [SecuritySafeCritical]
  internal static PropertiesOverrule GetPropertiesOverruleTarget(PropertiesOverruleRoot* a) {
    GCHandle g = (GCHandle)new IntPtr((void*)(*(int*)a));
    return (PropertiesOverrule)g.Target;
  }
    /// <summary>
    /// Uses the ref counter at offset 24, as xco does.
    /// </summary>
    internal static void xdc(dyi* a) {
        abqq((OdRefCounter*)((uint)a + 24));
    }
    internal static int xde(dyi* a) {
        return abqp((OdRefCounter*)((uint)a + 24));
    }
    internal static Teigha.DatabaseServices.MgPropertiesOverrule* xdh(dyj* a) {
        return (Teigha.DatabaseServices.MgPropertiesOverrule*)*(int*)(a);
    }
    /// <summary>
    /// Releases memory through odrxFree.
    /// </summary>
    internal static void xdj(void* p) {
        odrxFree(p);
    }
    /// <summary>
    /// The OdRxObjMod argument is not read, and the pointer is stored as is with no helper call.
    /// </summary>
    internal static dyf* xdl(dyf* a, Teigha.DatabaseServices.MgObjectOverrule* pObject, OdRxObjMod __unnamed001) {
        *(int*)(a) = (int)pObject;
        return a;
    }
    internal static void xdo(void* p) {
        odrxFree(p);
    }
    /// <summary>
    /// Same plain store as xdl.
    /// </summary>
    internal static dyj* xdq(dyj* a, Teigha.DatabaseServices.MgPropertiesOverrule* pObject, OdRxObjMod __unnamed001) {
        *(int*)(a) = (int)pObject;
        return a;
    }
    /// <summary>
    /// Forwards the overrule to xea as a dyc pointer.
    /// </summary>
    internal static void xdu(Teigha.DatabaseServices.MgObjectOverrule* a) {
        xea(((dyc*)a));
    }
    /// <summary>
    /// Forwards the overrule to xed as a dyg pointer.
    /// </summary>
    internal static void xdx(Teigha.DatabaseServices.MgPropertiesOverrule* a) {
        xed(((dyg*)a));
    }
    internal static void xdy(dye* a) {
        xea(((dyc*)a));
    }
    internal static void xeb(dyi* a) {
        xed(((dyg*)a));
    }
    /// <summary>
    /// Passes the overrule to aegv as an OdRxOverrule.
    /// </summary>
    internal static void xee(OdDbObjectOverrule* a) {
        aegv((OdRxOverrule*)a);
    }
    internal static void xef(OdDbPropertiesOverrule* a) {
        aegv((OdRxOverrule*)a);
    }
  /// <summary>
  /// Frees the handle, then zeroes the slot, so a later Get sees zero and throws
  /// InvalidOperationException instead of touching a freed handle.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void FreeObjectOverruleRoot(ObjectOverruleRoot* a) {
    GCHandle g = (GCHandle)new IntPtr((void*)(*(int*)a));
    g.Free();
    *(int*)a = 0;
  }
    internal static void xei(void* p) {
        odrxFree(p);
    }
  /// <summary>
  /// Same free-then-zero sequence as FreeObjectOverruleRoot.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void FreePropertiesOverruleRoot(PropertiesOverruleRoot* a) {
    GCHandle g = (GCHandle)new IntPtr((void*)(*(int*)a));
    g.Free();
    *(int*)a = 0;
  }
    internal static void xel(void* p) {
        odrxFree(p);
    }
  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static ObjectOverruleRoot* InitObjectOverruleRoot(ObjectOverruleRoot* a) {
    // The handle is allocated with a null target. SetObjectOverruleTarget or
    // SetPropertiesOverruleTarget fills in the overrule later, and FreeObjectOverruleRoot frees it.
    IntPtr i = (IntPtr)GCHandle.Alloc(null);
    *(int*)a = (int)i.ToPointer();
    return a;
  }
  /// <summary>
  /// Like InitObjectOverruleRoot, allocates a handle with a null target for
  /// SetPropertiesOverruleTarget to fill later.
  /// </summary>
  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static PropertiesOverruleRoot* InitPropertiesOverruleRoot(PropertiesOverruleRoot* a) {
    IntPtr i = (IntPtr)GCHandle.Alloc(null);
    *(int*)a = (int)i.ToPointer();
    return a;
  }
    /// <summary>
    /// The string data header sits 16 bytes before the character pointer the string holds.
    /// </summary>
    internal static OdStringDataA* xfh(OdAnsiString* a) {
        return (OdStringDataA*)(*(int*)(a)
        - 16);
    }
    /// <summary>
    /// Registers xgs with _atexit_m so it runs at process exit.
    /// </summary>
    internal static void xgr() {
      _atexit_m(&xgs);
    }
    /// <summary>
    /// Passes the stream to abqt as an OdRxObject.
    /// </summary>
    internal static void xgv(OdFlatMemStream* a) {
        abqt((OdRxObject*)a);
    }
    /// <summary>
    /// Stores the buffer pointer at offset 4, numBytes + curPosition as a 64-bit value at offset 8,
    /// and curPosition at offset 16. For example, 100 bytes at position 20 stores 120 and 20.
    /// </summary>
    internal static void xgw(OdFlatMemStream* a, void* buffer, ulong numBytes, ulong curPosition) {
        *(int*)((uint)a + 4) = (int)buffer;
        *(long*)((uint)a + 8) = (long)(numBytes
       + curPosition);
        *(long*)((uint)a + 16) = (long)curPosition;
    }
    internal static void xgy(dzf* a) {
        abqt((OdRxObject*)a);
    }
    /// <summary>
    /// Zeroes twelve doubles, 96 bytes in four groups of three at offsets 0, 24, 48 and 72, and
    /// returns the same pointer.
    /// </summary>
    internal static OdRectangle3d* xha(OdRectangle3d* a) {
        *(double*)(a) = 0;
        *((double*)((uint)a + 8))
        = 0;
        *((double*)((uint)a + 16))
        = 0;
        *((double*)((uint)a + 24))
        = 0;
        *((double*)((uint)a + 24
        + 8))
        = 0;
        *((double*)((uint)a + 24
        + 16))
        = 0;
        *((double*)((uint)a + 48))
        = 0;
        *((double*)((uint)a + 48
        + 8))
        = 0;
        *((double*)((uint)a + 48
        + 16))
        = 0;
        *((double*)((uint)a + 72))
        = 0;
        *((double*)((uint)a + 72
        + 8))
        = 0;
        *((double*)((uint)a + 72
        + 16))
        = 0;
        return a;
    }
    internal static void xhb(dzf* a) {
    }
    internal static void xhc(dzf* a) {
    }
    /// <summary>
    /// Reads the stored interface pointer.
    /// </summary>
    internal static IUnknown* xhf(dzj* a) {
        return (IUnknown*)*(int*)(a);
    }
    /// <summary>
    /// True exactly when the stored pointer is non-zero.
    /// </summary>
    [return:
     MarshalAs(UnmanagedType.U1)]
    internal static bool xhg(dzj* a) {
        int b;
        if (*(int*)(a) == 0) {
            b = 0;
        }
        else {
            b = 1;
        }
        return b != 0;
    }
    /// <summary>
    /// Same clear-then-assign pattern, delegating to xid.
    /// </summary>
    internal static td* xia(td* a, OdRxObjectPtr* pObject) {
        *(int*)(a) = 0;
        xid(a, *(int*)pObject);
        return a;
    }
    /// <summary>
    /// Reads the stored pointer as an ordinate dimension pointer.
    /// </summary>
    internal static OdDbOrdinateDimension* xic(td* a) {
        return (OdDbOrdinateDimension*)*(int*)(a);
    }
}

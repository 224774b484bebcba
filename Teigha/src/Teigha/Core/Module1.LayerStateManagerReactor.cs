/*
 * Builds a layer-state reactor in unmanaged memory whose vtable entries are function pointers to
 * managed delegates, so each native notification lands in the Raise function of its slot. A Raise
 * function turns the native name and object id into managed event args and invokes the handler
 * held behind the root at offset 4 × slot in the reactor. Each root stores a GCHandleSlots key for
 * a GCHandle; the Alloc functions create that handle with a null target, and the Free functions
 * release it and zero the key. The reactor also carries a ref counter at offset 48, used by AddRef
 * and Release, while ConstructLayerStateReactorPtr and GetLayerStateReactorImpl store and read the
 * impl address in a wrapper's first word.
 */
using Teigha.DatabaseServices;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

  internal unsafe partial class Module1 {
    /// <summary>
    /// Slot 5 reads its root at offset 20, which is 4 × 5; every Raise function follows this rule,
    /// so slot 1 uses 4 and slot 11 uses 44.
    /// </summary>
    public static unsafe void RaiseLayerStateSlot5(LayerStateManagerReactorImpl* a, OdString* layerStateName, OdDbObjectId* layerStateId) {
      LayerStateEventArgs b;
      Char* c;
      ObjectId d = new ObjectId(layerStateId);
      c = (Char*) mec(layerStateName);
      // new String(Char*) copies characters up to the first null, so the event args keep no
      // reference to the native OdString buffer.
      b = new LayerStateEventArgs(d, new String(c));
      // The sender is null, so handlers get all their data from the args.
      GetLayerStateHandlerTarget((LayerStateHandlerRoot*) ((Byte*) a + 20)).Invoke(null, b);
}

    public static unsafe void RaiseLayerStateSlot4(LayerStateManagerReactorImpl* a, OdString* layerStateName, OdDbObjectId* layerStateId) {
      LayerStateEventArgs b;
      Char* c;
      ObjectId d = new ObjectId(layerStateId);
      c = (Char*) mec(layerStateName);
      b = new LayerStateEventArgs(d, new String(c));
      GetLayerStateHandlerTarget((LayerStateHandlerRoot*) ((Byte*) a + 16)).Invoke(null, b);
}

    public static unsafe void RaiseLayerStateSlot11(LayerStateManagerReactorImpl* a, OdString* layerStateName, OdDbObjectId* layerStateId) {
      LayerStateEventArgs b;
      Char* c;
      ObjectId d = new ObjectId(layerStateId);
      c = (Char*) mec(layerStateName);
      b = new LayerStateEventArgs(d, new String(c));
      GetLayerStateHandlerTarget((LayerStateHandlerRoot*) ((Byte*) a + 44)).Invoke(null, b);
}

    public static unsafe void RaiseLayerStateSlot8(LayerStateManagerReactorImpl* a, OdString* layerStateName, OdDbObjectId* layerStateId) {
      LayerStateEventArgs b;
      Char* c;
      ObjectId d = new ObjectId(layerStateId);
      c = (Char*) mec(layerStateName);
      b = new LayerStateEventArgs(d, new String(c));
      GetLayerStateHandlerTarget((LayerStateHandlerRoot*) ((Byte*) a + 32)).Invoke(null, b);
}

    public static unsafe void RaiseLayerStateSlot3(LayerStateManagerReactorImpl* a, OdString* layerStateName, OdDbObjectId* layerStateId) {
      LayerStateEventArgs b;
      Char* c;
      ObjectId d = new ObjectId(layerStateId);
      c = (Char*) mec(layerStateName);
      b = new LayerStateEventArgs(d, new String(c));
      GetLayerStateHandlerTarget((LayerStateHandlerRoot*) ((Byte*) a + 12)).Invoke(null, b);
}

    public static unsafe void RaiseLayerStateSlot9(LayerStateManagerReactorImpl* a, OdString* layerStateName, OdDbObjectId* layerStateId) {
      LayerStateEventArgs b;
      Char* c;
      ObjectId d = new ObjectId(layerStateId);
      c = (Char*) mec(layerStateName);
      b = new LayerStateEventArgs(d, new String(c));
      GetLayerStateHandlerTarget((LayerStateHandlerRoot*) ((Byte*) a + 36)).Invoke(null, b);
}

    /// <summary>
    /// Slot 6 is the only one without an object id: the handler receives just the name, through the
    /// deleted-handler root at offset 24.
    /// </summary>
    public static unsafe void RaiseLayerStateDeletedSlot6(LayerStateManagerReactorImpl* a, OdString* layerStateName) {
        LayerStateDeletedEventArgs b = new LayerStateDeletedEventArgs(new String((Char*) mec(layerStateName)));
      GetLayerStateDeletedHandlerTarget((LayerStateDeletedHandlerRoot*) ((Byte*) a + 24)).Invoke(null, b);
}

    public static unsafe void RaiseLayerStateSlot1(LayerStateManagerReactorImpl* a, OdString* layerStateName, OdDbObjectId* layerStateId) {
      LayerStateEventArgs b;
      Char* c;
      ObjectId d = new ObjectId(layerStateId);
      c = (Char*) mec(layerStateName);
      b = new LayerStateEventArgs(d, new String(c));
      GetLayerStateHandlerTarget((LayerStateHandlerRoot*) ((Byte*) a + 4)).Invoke(null, b);
}

    /// <summary>
    /// Rename slots 2, 7 and 10 take two names; the new name is converted first into c and the old
    /// one inline, but the args still take old before new.
    /// </summary>
    public static unsafe void RaiseLayerStateRenameSlot10(LayerStateManagerReactorImpl* a, OdString* oldLayerStateName, OdString* newLayerStateName) {
        LayerStateRenameEventArgs b;
        Char* c = (Char*) mec(newLayerStateName);
      b = new LayerStateRenameEventArgs(new String((Char*) mec(oldLayerStateName)), new String(c));
      GetLayerStateRenameHandlerTarget((LayerStateRenameHandlerRoot*) ((Byte*) a + 40)).Invoke(null, b);
}

    /// <summary>
    /// Same conversion as slot 10, using the rename root at offset 28.
    /// </summary>
    public static unsafe void RaiseLayerStateRenameSlot7(LayerStateManagerReactorImpl* a, OdString* oldLayerStateName, OdString* newLayerStateName) {
        LayerStateRenameEventArgs b;
        Char* c = (Char*) mec(newLayerStateName);
      b = new LayerStateRenameEventArgs(new String((Char*) mec(oldLayerStateName)), new String(c));
      GetLayerStateRenameHandlerTarget((LayerStateRenameHandlerRoot*) ((Byte*) a + 28)).Invoke(null, b);
}

    /// <summary>
    /// Same conversion as slot 10, using the rename root at offset 8.
    /// </summary>
    public static unsafe void RaiseLayerStateRenameSlot2(LayerStateManagerReactorImpl* a, OdString* oldLayerStateName, OdString* newLayerStateName) {
        LayerStateRenameEventArgs b;
        Char* c = (Char*) mec(newLayerStateName);
      b = new LayerStateRenameEventArgs(new String((Char*) mec(oldLayerStateName)), new String(c));
      GetLayerStateRenameHandlerTarget((LayerStateRenameHandlerRoot*) ((Byte*) a + 8)).Invoke(null, b);
}

    [SecuritySafeCritical]
    public static unsafe LayerStateEventHandler GetLayerStateHandler(LayerStateHandlerRoot* a) {
        // The root holds the GCHandleSlots key of its handle.
        IntPtr ptr = new IntPtr(*(Int32*) a);
        // GCHandleSlots.Get maps the stored Int32 key back to its GCHandle; the cast of the target
        // throws InvalidCastException if the handle holds an object of another type.
        GCHandle value = Teigha.Runtime.GCHandleSlots.Get((Int32) ptr);
        return (LayerStateEventHandler) value.Target;
    }

    /// <summary>
    /// Performs the same key lookup as GetLayerStateHandler; the Raise functions call this one.
    /// </summary>
    [SecuritySafeCritical]
    public static unsafe LayerStateEventHandler GetLayerStateHandlerTarget(LayerStateHandlerRoot* a) {
        IntPtr ptr = new IntPtr(*(Int32*) a);
        GCHandle value = Teigha.Runtime.GCHandleSlots.Get((Int32) ptr);
        return (LayerStateEventHandler) value.Target;
    }

    /// <summary>
    /// Key lookup for the roots at offsets 8, 28 and 40, cast to the rename handler type.
    /// </summary>
    [SecuritySafeCritical]
    public static unsafe LayerStateRenameEventHandler GetLayerStateRenameHandler(LayerStateRenameHandlerRoot* a) {
        IntPtr ptr = new IntPtr(*(Int32*) a);
        GCHandle value = Teigha.Runtime.GCHandleSlots.Get((Int32) ptr);
        return (LayerStateRenameEventHandler) value.Target;
    }

    [SecuritySafeCritical]
    public static unsafe LayerStateRenameEventHandler GetLayerStateRenameHandlerTarget(LayerStateRenameHandlerRoot* a) {
        IntPtr ptr = new IntPtr(*(Int32*) a);
        GCHandle value = Teigha.Runtime.GCHandleSlots.Get((Int32) ptr);
        return (LayerStateRenameEventHandler) value.Target;
    }

    /// <summary>
    /// Key lookup for the single deleted-handler root at offset 24.
    /// </summary>
    [SecuritySafeCritical]
    public static unsafe LayerStateDeletedEventHandler GetLayerStateDeletedHandler(LayerStateDeletedHandlerRoot* a) {
        IntPtr ptr = new IntPtr(*(Int32*) a);
        GCHandle value = Teigha.Runtime.GCHandleSlots.Get((Int32) ptr);
        return (LayerStateDeletedEventHandler) value.Target;
    }

    [SecuritySafeCritical]
    public static unsafe LayerStateDeletedEventHandler GetLayerStateDeletedHandlerTarget(LayerStateDeletedHandlerRoot* a) {
        IntPtr ptr = new IntPtr(*(Int32*) a);
        GCHandle value = Teigha.Runtime.GCHandleSlots.Get((Int32) ptr);
        return (LayerStateDeletedEventHandler) value.Target;
    }

    /// <summary>
    /// The counter is at offset 48, the word CreateLayerStateReactor sets to 1 for the caller's
    /// reference; ReleaseLayerStateReactor works on the same word.
    /// </summary>
    public static unsafe void AddRefLayerStateReactor(RefCountedLayerStateReactor* a) {
      abqq((OdRefCounter*) ((Byte*) a + 48));
}

    public static unsafe Int32 ReleaseLayerStateReactor(RefCountedLayerStateReactor* a) {
      return abqp((OdRefCounter*) ((Byte*) a + 48));
    }

    /// <summary>
    /// Reads back the impl address that ConstructLayerStateReactorPtr wrote into the first word.
    /// </summary>
    public static unsafe LayerStateManagerReactorImpl* GetLayerStateReactorImpl(LayerStateReactorPtr* a) {
      return *(LayerStateManagerReactorImpl**) a;
}

    /// <summary>
    /// Releases memory through odrxFree, the counterpart of the odrxAlloc calls in
    /// CreateLayerStateReactor.
    /// </summary>
    public static unsafe void FreeLayerStateReactorPtrMemory(void* p) {
      odrxFree(p);
}

    /// <summary>
    /// Writes the impl address as a 32-bit value into the first word; the OdRxObjMod argument is
    /// not read, and no reference is added here.
    /// </summary>
    public static unsafe LayerStateReactorPtr* ConstructLayerStateReactorPtr(LayerStateReactorPtr* a, LayerStateManagerReactorImpl* pObject, OdRxObjMod __unnamed001_) {
      *(Int32*) a = (Int32) pObject;
      return a;
    }

    /// <summary>
    /// The reactor pointer is passed straight to wfy with no offset, so a RefCountedLayerStateReactor and its impl have to
    /// start at the same address.
    /// </summary>
    public static unsafe void DestroyLayerStateReactor(RefCountedLayerStateReactor* a) {
      wfy((LayerStateManagerReactorImpl*) a);
}

    public static unsafe void DeleteLayerStateManagerReactor(OdDbLayerStateManagerReactor* a) {
      abqt((OdRxObject*) a);
}

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    public static unsafe LayerStateHandlerRoot* AllocLayerStateHandlerRoot(LayerStateHandlerRoot* a) {
        // The handle starts with a null target, and the root receives its GCHandleSlots key, not
        // the handle value itself.
        System.IntPtr ptr = (IntPtr) GCHandle.Alloc((LayerStateEventHandler) null);
      *(Int32*) a = Teigha.Runtime.GCHandleSlots.Put((GCHandle) ptr);
      return a;
}

    [SecurityCritical]
    [DebuggerStepThrough]
    public static unsafe void FreeLayerStateHandlerRoot(LayerStateHandlerRoot* a) {
        // Looks the handle up by its key and frees it; the root is then set to 0 so it no longer
        // holds the old key.
        IntPtr ptr = new IntPtr(*(Int32*) a);
        GCHandle value = Teigha.Runtime.GCHandleSlots.Get((Int32) ptr);
        value.Free();
        *(Int32*) a = 0;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    public static unsafe LayerStateRenameHandlerRoot* AllocLayerStateRenameHandlerRoot(LayerStateRenameHandlerRoot* a) {
        // Same scheme as AllocLayerStateHandlerRoot, for the rename handler type.
        System.IntPtr ptr = (IntPtr) GCHandle.Alloc((LayerStateRenameEventHandler) null);
      *(Int32*) a = Teigha.Runtime.GCHandleSlots.Put((GCHandle) ptr);
      return a;
}

    [SecurityCritical]
    [DebuggerStepThrough]
    public static unsafe void FreeLayerStateRenameHandlerRoot(LayerStateRenameHandlerRoot* a) {
        // Frees the rename handle found by key and clears the root.
        IntPtr ptr = new IntPtr(*(Int32*) a);
        GCHandle value = Teigha.Runtime.GCHandleSlots.Get((Int32) ptr);
        value.Free();
        *(Int32*) a = 0;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    public static unsafe LayerStateDeletedHandlerRoot* AllocLayerStateDeletedHandlerRoot(LayerStateDeletedHandlerRoot* a) {
        // Same scheme as AllocLayerStateHandlerRoot, for the deleted handler type.
        System.IntPtr ptr = (IntPtr) GCHandle.Alloc((LayerStateDeletedEventHandler) null);
      *(Int32*) a = Teigha.Runtime.GCHandleSlots.Put((GCHandle) ptr);
      return a;
}

    [SecurityCritical]
    [DebuggerStepThrough]
    public static unsafe void FreeLayerStateDeletedHandlerRoot(LayerStateDeletedHandlerRoot* a) {
        // Frees the deleted handle found by key and clears the root.
        IntPtr ptr = new IntPtr(*(Int32*) a);
        GCHandle value = Teigha.Runtime.GCHandleSlots.Get((Int32) ptr);
        value.Free();
        *(Int32*) a = 0;
    }

    public static unsafe void FreeLayerStateMemory(void* p) {
      odrxFree(p);
}

    /// <summary>
    /// Three signatures for the three kinds of notification; each Raise function above matches one
    /// of them.
    /// </summary>
    delegate void LayerStateNotification(LayerStateManagerReactorImpl* a, OdString* layerStateName, OdDbObjectId* layerStateId);
    delegate void LayerStateRenameNotification(LayerStateManagerReactorImpl* a, OdString* oldLayerStateName, OdString* newLayerStateName);
    delegate void LayerStateDeletedNotification(LayerStateManagerReactorImpl* a, OdString* layerStateName);

    /// <summary>
    /// The reactor's virtuals, slot 1 to 11: each notification of the native manager lands in the
    /// Raise function of its slot. Kept here so the function pointers stay valid.
    /// </summary>
    static Delegate[] s_layerStateReactorVirtuals = new Delegate[] {
      new LayerStateNotification(RaiseLayerStateSlot1),
      new LayerStateRenameNotification(RaiseLayerStateRenameSlot2),
      new LayerStateNotification(RaiseLayerStateSlot3),
      new LayerStateNotification(RaiseLayerStateSlot4),
      new LayerStateNotification(RaiseLayerStateSlot5),
      new LayerStateDeletedNotification(RaiseLayerStateDeletedSlot6),
      new LayerStateRenameNotification(RaiseLayerStateRenameSlot7),
      new LayerStateNotification(RaiseLayerStateSlot8),
      new LayerStateNotification(RaiseLayerStateSlot9),
      new LayerStateRenameNotification(RaiseLayerStateRenameSlot10),
      new LayerStateNotification(RaiseLayerStateSlot11)
    };

    /// <summary>
    /// Shared vtable, built on the first CreateLayerStateReactor call and reused by the reactors
    /// created after it.
    /// </summary>
    static void** s_layerStateReactorVtbl;

    /// <summary>
    /// A new reactor of 52 bytes: the address of its vtable at 0, the eleven handler roots at 4
    /// through 44, and the ref counter at 48, holding the caller's reference.
    /// </summary>
    public static unsafe LayerStateManagerReactorImpl* CreateLayerStateReactor() {
      if (s_layerStateReactorVtbl == null) {
        // The table's size follows the delegate array: 11 entries of sizeof(void*) bytes each.
        s_layerStateReactorVtbl = (void**) odrxAlloc((UInt32) (s_layerStateReactorVirtuals.Length * sizeof(void*)));
        for (Int32 i = 0; i < s_layerStateReactorVirtuals.Length; i++)
          s_layerStateReactorVtbl[i] = (void*) Marshal.GetFunctionPointerForDelegate(s_layerStateReactorVirtuals[i]);
      }
      // 52 bytes: 4 for the vtable address, 11 roots × 4 = 44, and 4 for the counter.
      Byte* a = (Byte*) odrxAlloc(52);
      *(Int32*) a = (Int32) s_layerStateReactorVtbl;
      // The root kind at each offset has to match the Raise function of that slot: rename roots at
      // 8, 28 and 40, the deleted root at 24, plain roots at the other seven.
      AllocLayerStateHandlerRoot((LayerStateHandlerRoot*) (a + 4));
      AllocLayerStateRenameHandlerRoot((LayerStateRenameHandlerRoot*) (a + 8));
      AllocLayerStateHandlerRoot((LayerStateHandlerRoot*) (a + 12));
      AllocLayerStateHandlerRoot((LayerStateHandlerRoot*) (a + 16));
      AllocLayerStateHandlerRoot((LayerStateHandlerRoot*) (a + 20));
      AllocLayerStateDeletedHandlerRoot((LayerStateDeletedHandlerRoot*) (a + 24));
      AllocLayerStateRenameHandlerRoot((LayerStateRenameHandlerRoot*) (a + 28));
      AllocLayerStateHandlerRoot((LayerStateHandlerRoot*) (a + 32));
      AllocLayerStateHandlerRoot((LayerStateHandlerRoot*) (a + 36));
      AllocLayerStateRenameHandlerRoot((LayerStateRenameHandlerRoot*) (a + 40));
      AllocLayerStateHandlerRoot((LayerStateHandlerRoot*) (a + 44));
      *(Int32*) (a + 48) = 1;
      return (LayerStateManagerReactorImpl*) a;
    }
  }

#pragma warning restore 1591

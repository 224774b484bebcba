/*
 * Bridges a native layout-manager reactor to a managed LayoutManager whose delegate fields hold
 * the event handlers. The impl keeps a GCHandle to that LayoutManager in its root at offset 4 and
 * a ref counter at offset 16. AllocLayoutManagerRoot creates the handle with a null target,
 * SetLayoutManagerTarget points it at a manager, and FreeLayoutManagerRoot releases it. Entries
 * that take ready-made EventArgs invoke a delegate field directly, while entries that take a
 * native name and object id first check the field for null and then build LayoutEventArgs or
 * LayoutCopiedEventArgs.
 */
using Teigha.DatabaseServices;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

	internal unsafe partial class Module1 {

		public static unsafe void DeleteLayoutManagerReactor(OdDbLayoutManagerReactor* a) {
			abqt((OdRxObject*) a);
		}

		public static unsafe OdDbLayout* GetLayout(LayoutPtr* a) {
			return *(OdDbLayout**) a;
		}

		public static unsafe OdDbLayoutManager* GetLayoutManager(LayoutManagerPtr* a) {
			return *(OdDbLayoutManager**) a;
		}

		[SecuritySafeCritical]
		[DebuggerStepThrough]
		public static unsafe LayoutManagerRoot* AllocLayoutManagerRoot(LayoutManagerRoot* a) {
			// Unlike the layer-state roots, this root stores the GCHandle's own IntPtr narrowed to
			// Int32, not a GCHandleSlots key.
			IntPtr ptr = (IntPtr) GCHandle.Alloc((LayoutManager) null);
			*(Int32*) a = (Int32) ptr;
			return a;
		}

		[SecurityCritical]
		[DebuggerStepThrough]
		public static unsafe void FreeLayoutManagerRoot(LayoutManagerRoot* a) {
			// Turns the stored value straight back into a GCHandle, frees it and clears the root.
			IntPtr ptr = new IntPtr(*(Int32*) a);
			GCHandle value = (GCHandle) ptr;
			value.Free();
			*(Int32*) a = 0;
		}

		[SecurityCritical]
		[DebuggerStepThrough]
		public static unsafe LayoutManagerRoot* SetLayoutManagerTarget(LayoutManagerRoot* a, LayoutManager t) {
			IntPtr ptr = new IntPtr(*(Int32*) a);
			GCHandle target = (GCHandle) ptr;
			// Only the handle's target changes; the root value stays the same, so every impl
			// holding this root reaches the new LayoutManager.
			target.Target = t;
			return a;
		}

		public static unsafe void AddRefLayoutManagerReactor(RefCountedLayoutManagerReactor* a) {
			// This reactor's counter sits at offset 16; ReleaseLayoutManagerReactor uses the same
			// word.
			abqq((OdRefCounter*) ((Byte*) a + 16));
		}

		public static unsafe Int32 ReleaseLayoutManagerReactor(RefCountedLayoutManagerReactor* a) {
			return abqp((OdRefCounter*) ((Byte*) a + 16));
		}

		public static unsafe LayoutManagerReactorImpl* DetachLayoutManagerReactorImpl(LayoutManagerReactorPtr* a) {
			// Hands the impl pointer to the caller and zeroes the slot, so the wrapper no longer
			// refers to it.
			LayoutManagerReactorImpl* impl = *(LayoutManagerReactorImpl**) a;
			*(Int32*) a = 0;
			return impl;
		}

		/// <summary>
		/// Same read as GetLayoutManager.
		/// </summary>
		public static unsafe OdDbLayoutManager* GetLayoutManagerPointer(LayoutManagerPtr* a) {
			return *(OdDbLayoutManager**) a;
		}

		public static unsafe void FreeLayoutManagerReactorPtrMemory(void* p) {
			odrxFree(p);
		}

		/// <summary>
		/// Stores the address without touching its counter; the OdRxObjMod argument is not read.
		/// </summary>
		public static unsafe LayoutManagerReactorPtr* ConstructLayoutManagerReactorPtr(LayoutManagerReactorPtr* a, LayoutManagerReactorImpl* pObject, OdRxObjMod __unnamed001) {
			*(Int32*) a = (Int32) pObject;
			return a;
		}

		public static unsafe void FreeLayoutManagerMemory(void* p) {
			odrxFree(p);
		}

		public static unsafe void AbortLayoutCopied(LayoutManagerReactorImpl* a, LayoutEventArgs e) {
			// The managed LayoutManager is reached through the root at offset 4 of the impl; the
			// delegate field is invoked with a null sender.
			GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pAbortLayoutCopied.Invoke((object) null, e);
		}

		public static unsafe void AbortLayoutRemoved(LayoutManagerReactorImpl* a, LayoutEventArgs e) {
			GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pAbortLayoutRemoved.Invoke((object) null, e);
		}

		public static unsafe void AbortLayoutRename(LayoutManagerReactorImpl* a, LayoutRenamedEventArgs e) {
			GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pAbortLayoutRename.Invoke((object) null, e);
		}

		public static unsafe void LayoutCopied(LayoutManagerReactorImpl* a, LayoutCopiedEventArgs e) {
			GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pLayoutCopied.Invoke((object) null, e);
		}

		public static unsafe void LayoutCreated(LayoutManagerReactorImpl* a, LayoutEventArgs e) {
			// LayoutCreated is the only one that passes a sender, the object GetManagedLayoutManager gives for the
			// same root; the other events send null.
			LayoutManagerReactorImpl* self = (LayoutManagerReactorImpl*) ((Byte*) a + 4);
			GetLayoutManagerTarget((LayoutManagerRoot*) self).m_pLayoutCreated.Invoke(GetManagedLayoutManager((LayoutManagerRoot*) self), e);
		}

		/// <summary>
		/// Invokes m_pLayoutToBeRemoved, the same field LayoutToBeRemoved and BeginLayoutRemoved
		/// use.
		/// </summary>
		public static unsafe void InvokeLayoutToBeRemoved(LayoutManagerReactorImpl* a, LayoutEventArgs e) {
			GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pLayoutToBeRemoved.Invoke((object) null, e);
		}

		public static unsafe void LayoutRenamed(LayoutManagerReactorImpl* a, LayoutRenamedEventArgs e) {
			GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pLayoutRenamed.Invoke((object) null, e);
		}

		/// <summary>
		/// Plain EventArgs, since no layout name or id is passed for a reorder.
		/// </summary>
		public static unsafe void LayoutsReordered(LayoutManagerReactorImpl* a, EventArgs e) {
			GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pLayoutsReordered.Invoke((object) null, e);
		}

		public static unsafe void LayoutSwitched(LayoutManagerReactorImpl* a, LayoutEventArgs e) {
			GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pLayoutSwitched.Invoke((object) null, e);
		}

		public static unsafe void LayoutToBeCopied(LayoutManagerReactorImpl* a, LayoutEventArgs e) {
			GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pLayoutToBeCopied.Invoke((object) null, e);
		}

		public static unsafe void LayoutToBeRemoved(LayoutManagerReactorImpl* a, LayoutEventArgs e) {
			GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pLayoutToBeRemoved.Invoke((object) null, e);
		}

		public static unsafe void LayoutToBeRenamed(LayoutManagerReactorImpl* a, LayoutRenamedEventArgs e) {
			GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pLayoutToBeRenamed.Invoke((object) null, e);
		}

		public static unsafe void PlotStyleTableChanged(LayoutManagerReactorImpl* a, PlotStyleTableChangedEventArgs e) {
			GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pPlotStyleTableChanged.Invoke((object) null, e);
		}

		public static unsafe void AfterLayoutCreated(LayoutManagerReactorImpl* a, OdString* layoutName, OdDbObjectId* layoutId) {
			// Checking the field first means that with no subscriber no ObjectId or string is
			// built.
			if (GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pLayoutCreated != null) {
				Char* p;
				ObjectId layoutId1 = new ObjectId(layoutId);
				p = (Char*) mec(layoutName);
				// Passes the unadjusted a, because LayoutCreated adds the 4-byte offset itself;
				// going through it gives this event its sender.
				LayoutCreated(a, new LayoutEventArgs(layoutId1, new System.String(p)));
			}
		}

		public static unsafe void BeginLayoutRemoved(LayoutManagerReactorImpl* a, OdString* layoutName, OdDbObjectId* layoutId) {
			LayoutManagerReactorImpl* self = (LayoutManagerReactorImpl*) ((Byte*) a + 4);
		   // The start of a removal raises the ToBeRemoved handler.
		   if (GetLayoutManagerTarget((LayoutManagerRoot*) self).m_pLayoutToBeRemoved != null) {
				Char* p;
				ObjectId layoutId1 = new ObjectId(layoutId);
				p = (Char*) mec(layoutName);
				LayoutEventArgs layoutId11 = new LayoutEventArgs(layoutId1, new System.String(p));
				GetLayoutManagerTarget((LayoutManagerRoot*) self).m_pLayoutToBeRemoved.Invoke((object) null, layoutId11);
			}
		}

		public static unsafe void AfterLayoutRemoved(LayoutManagerReactorImpl* a, OdString* layoutName, OdDbObjectId* layoutId) {
			LayoutManagerReactorImpl* self = (LayoutManagerReactorImpl*) ((Byte*) a + 4);
			// A finished removal raises m_pLayoutRemoved.
			if (GetLayoutManagerTarget((LayoutManagerRoot*) self).m_pLayoutRemoved != null) {
				Char* p;
				ObjectId layoutId1 = new ObjectId(layoutId);
				p = (Char*) mec(layoutName);
				LayoutEventArgs layoutId11 = new LayoutEventArgs(layoutId1, new System.String(p));
				GetLayoutManagerTarget((LayoutManagerRoot*) self).m_pLayoutRemoved.Invoke((object) null, layoutId11);
			}
		}

		public static unsafe void CancelLayoutRemoved(LayoutManagerReactorImpl* a, OdString* layoutName, OdDbObjectId* layoutId) {
			LayoutManagerReactorImpl* self = (LayoutManagerReactorImpl*) ((Byte*) a + 4);
			// A cancelled removal raises the abort handler, m_pAbortLayoutRemoved.
			if (GetLayoutManagerTarget((LayoutManagerRoot*) self).m_pAbortLayoutRemoved != null) {
				Char* p;
				ObjectId layoutId1 = new ObjectId(layoutId);
				p = (Char*) mec(layoutName);
				LayoutEventArgs layoutId11 = new LayoutEventArgs(layoutId1, new System.String(p));
				GetLayoutManagerTarget((LayoutManagerRoot*) self).m_pAbortLayoutRemoved.Invoke((object) null, layoutId11);
			}
		}

		public static unsafe void BeginLayoutCopied(LayoutManagerReactorImpl* a, OdString* layoutName, OdDbObjectId* layoutId) {
			LayoutManagerReactorImpl* self = (LayoutManagerReactorImpl*) ((Byte*) a + 4);
			// The start of a copy raises m_pLayoutToBeCopied.
			if (GetLayoutManagerTarget((LayoutManagerRoot*) self).m_pLayoutToBeCopied != null) {
				Char* p;
				ObjectId layoutId1 = new ObjectId(layoutId);
				p = (Char*) mec(layoutName);
				LayoutEventArgs layoutId11 = new LayoutEventArgs(layoutId1, new System.String(p));
				GetLayoutManagerTarget((LayoutManagerRoot*) self).m_pLayoutToBeCopied.Invoke((object) null, layoutId11);
			}
		}

		public static unsafe void LayoutCopied(LayoutManagerReactorImpl* a, OdString* oldLayoutName, OdDbObjectId* oldLayoutId, OdString* newLayoutName, OdDbObjectId* newLayoutId) {
			if (GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pLayoutCopied != null) {
				Char* newLayoutName1;
				Char* oldLayoutName1;
				ObjectId layoutId1;
				ObjectId newLayoutId1 = new ObjectId(newLayoutId);
				layoutId1 = new ObjectId(oldLayoutId);
				newLayoutName1 = (Char*) mec(newLayoutName);
				oldLayoutName1 = (Char*) mec(oldLayoutName);
				// The args take both ids before both names: old id, new id, old name, new name.
				LayoutCopiedEventArgs layoutCopiedEventArgs = new LayoutCopiedEventArgs(layoutId1, newLayoutId1, new System.String(oldLayoutName1), new System.String(newLayoutName1));
				GetLayoutManagerTarget((LayoutManagerRoot*) ((Byte*) a + 4)).m_pLayoutCopied.Invoke((object) null, layoutCopiedEventArgs);
			}
		}

		public static unsafe void CancelLayoutCopied(LayoutManagerReactorImpl* a, OdString* layoutName, OdDbObjectId* layoutId) {
			LayoutManagerReactorImpl* self = (LayoutManagerReactorImpl*) ((Byte*) a + 4);
			// A cancelled copy raises m_pAbortLayoutCopied.
			if (GetLayoutManagerTarget((LayoutManagerRoot*) self).m_pAbortLayoutCopied != null) {
				Char* p;
				ObjectId layoutId1 = new ObjectId(layoutId);
				p = (Char*) mec(layoutName);
				LayoutEventArgs layoutId11 = new LayoutEventArgs(layoutId1, new System.String(p));
				GetLayoutManagerTarget((LayoutManagerRoot*) self).m_pAbortLayoutCopied.Invoke((object) null, layoutId11);
			}
		}
	}

#pragma warning restore 1591

/*
 * Wraps a native document manager behind a handle and forwards each call to a matching function in
 * RALVENORGlobalsPINVOKE, passing the stored pointer first. Documents come back as CFxDocument
 * wrappers that do not own their native object, and a zero pointer becomes null. After every
 * native call a pending native exception is checked and rethrown, so errors surface only once the
 * call has returned. Native memory for the manager itself is released once, by Dispose or the
 * finalizer, and only when this wrapper was created as its owner.
 */
namespace RALRETOR {
  using System;
  using System.Runtime.InteropServices;
  
	public class CFxDocumentManager : IDisposable {
		/// <summary>
		/// Native pointer wrapped in a HandleRef so this object stays reachable while a native call
		/// that uses it is running; zeroed after disposal.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// True only when this wrapper must delete the native manager; Dispose clears it before
		/// deleting so the delete cannot run twice.
		/// </summary>
		protected bool swigCMemOwn;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public CFxDocumentManager(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(CFxDocumentManager obj) {
			// A null wrapper maps to a zero handle, so native functions receive a null pointer
			// rather than the managed call throwing.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Finalizer path for wrappers never disposed explicitly; it reuses Dispose, which also
		/// suppresses further finalization.
		/// </summary>
		~CFxDocumentManager() {
			Dispose();
		}

		public virtual void Dispose() {
			// Locking the instance keeps a concurrent Dispose and finalizer from both seeing a
			// live handle.
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						RALVENORGlobalsPINVOKE.delete_CFxDocumentManager(swigCPtr);
					}
					// Cleared whether or not this wrapper owned the memory, so later calls and a
					// second Dispose see a zero handle and do nothing.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}
    /// <summary>
    /// Values 0 and 1 for creation options.
    /// </summary>
    public enum NewFlags {
      eNewDefault = 0,
      eNewImperial = 1
    }

    /// <summary>
    /// Bit values that can be combined, for example eOpenRecover | eOpenReadOnly gives 3.
    /// </summary>
    public enum OpenFlags {
      eOpenDefault = 0,
      eOpenRecover = 0x1,
      eOpenReadOnly = 0x2
    }

    public virtual CFxDocument NewDocument(CFxString templateName, SWIGTYPE_p_uintptr_t newFlags, string password, CFxString documentName) {
      // Each overload calls its own native entry point; trailing arguments left out are simply not
      // sent.
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_NewDocument__SWIG_0(swigCPtr, CFxString.getCPtr(templateName), SWIGTYPE_p_uintptr_t.getCPtr(newFlags), password, CFxString.getCPtr(documentName));
      // The wrapper is built with ownership false, so disposing the returned document never
      // deletes the native one.
      CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
      // Checked after the wrapper is made; if an exception is pending, that wrapper is dropped and
      // the exception thrown instead.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual CFxDocument NewDocument(CFxString templateName, SWIGTYPE_p_uintptr_t newFlags, string password) {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_NewDocument__SWIG_1(swigCPtr, CFxString.getCPtr(templateName), SWIGTYPE_p_uintptr_t.getCPtr(newFlags), password);
      CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual CFxDocument NewDocument(CFxString templateName, SWIGTYPE_p_uintptr_t newFlags) {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_NewDocument__SWIG_2(swigCPtr, CFxString.getCPtr(templateName), SWIGTYPE_p_uintptr_t.getCPtr(newFlags));
      CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual CFxDocument NewDocument(CFxString templateName) {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_NewDocument__SWIG_3(swigCPtr, CFxString.getCPtr(templateName));
      CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual CFxDocument OpenDocument(CFxString fileName, Teigha.Core.OdCodePageId pCodepage, SWIGTYPE_p_uintptr_t openFlags, string password) {
      // The code page is sent as its integer enum value.
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_OpenDocument__SWIG_0(swigCPtr, CFxString.getCPtr(fileName), (int)pCodepage, SWIGTYPE_p_uintptr_t.getCPtr(openFlags), password);
      CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual CFxDocument OpenDocument(CFxString fileName, Teigha.Core.OdCodePageId pCodepage, SWIGTYPE_p_uintptr_t openFlags) {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_OpenDocument__SWIG_1(swigCPtr, CFxString.getCPtr(fileName), (int)pCodepage, SWIGTYPE_p_uintptr_t.getCPtr(openFlags));
      CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual CFxDocument OpenDocument(CFxString fileName, Teigha.Core.OdCodePageId pCodepage) {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_OpenDocument__SWIG_2(swigCPtr, CFxString.getCPtr(fileName), (int)pCodepage);
      CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void CloseDocument(CFxDocument pDatabase) {
      // Only the native manager is told; the CFxDocument object passed in is left as it is.
      RALVENORGlobalsPINVOKE.CFxDocumentManager_CloseDocument(swigCPtr, CFxDocument.getCPtr(pDatabase));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual CFxDocument GetActiveDocument() {
      // Null is returned when the native side gives a zero pointer.
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_GetActiveDocument(swigCPtr);
      CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void SetActiveDocument(CFxDocument pDatabase) {
      // Passing null sends a zero pointer, through CFxDocument.getCPtr.
      RALVENORGlobalsPINVOKE.CFxDocumentManager_SetActiveDocument(swigCPtr, CFxDocument.getCPtr(pDatabase));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual ushort GetDocumentCount() {
      // The count is a 16-bit unsigned value, matching the ushort index taken by
      // GetDocumentByIndex.
      ushort ret = RALVENORGlobalsPINVOKE.CFxDocumentManager_GetDocumentCount(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual CFxDocument GetDocumentByIndex(ushort iIndex) {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_GetDocumentByIndex(swigCPtr, iIndex);
      CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual CFxDocument GetDocumentByFxNumber(ushort iFxNumber) {
      // Looks up by the document's Fx number rather than by its position; a zero pointer from the
      // native side gives null.
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_GetDocumentByFxNumber(swigCPtr, iFxNumber);
      CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual CFxDocument GetDocumentByFileName(CFxString fileName) {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_GetDocumentByFileName(swigCPtr, CFxString.getCPtr(fileName));
      CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual CFxDocument GetFxDocument(Teigha.TD.OdDbDatabase pDB) {
      // Maps an OdDbDatabase handle to the document that holds it, or null for a zero pointer.
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxDocumentManager_GetFxDocument(swigCPtr, Teigha.TD.OdDbDatabase.getCPtr(pDB));
      CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void AddReactor(CFxDocumentManagerReactor pReactor) {
      // Only the reactor's pointer is passed; this class keeps no managed reference to it, so the
      // caller must keep the reactor alive while it is registered.
      RALVENORGlobalsPINVOKE.CFxDocumentManager_AddReactor(swigCPtr, CFxDocumentManagerReactor.getCPtr(pReactor));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void RemoveReactor(CFxDocumentManagerReactor pReactor) {
      // Takes the same pointer as AddReactor.
      RALVENORGlobalsPINVOKE.CFxDocumentManager_RemoveReactor(swigCPtr, CFxDocumentManagerReactor.getCPtr(pReactor));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual CFxDocumentIterator CreateDocumentIterator() {
      // Unlike the document getters, the iterator is created with ownership true and cast to
      // CFxDocumentIterator, so a result of another type would raise an invalid cast.
      CFxDocumentIterator ret = (CFxDocumentIterator)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxDocumentManager_CreateDocumentIterator(swigCPtr), true);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}

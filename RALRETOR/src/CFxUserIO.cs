/*
 * Exposes a native user-input object to .NET: each wrapper holds a pointer to a native object and
 * forwards its calls to matching functions on RALVENORGlobalsPINVOKE. The calls cover prompts,
 * selection requests, point, number, angle, distance, string and keyword queries, file-name
 * dialogs and message boxes. Each instance method passes swigCPtr first, and the static file-name
 * functions pass no instance at all. Every wrapper argument is reduced to its raw handle with that
 * type's getCPtr, and after each native call the method checks SWIGPendingException and rethrows
 * whatever the native side reported. Overloads that differ only by trailing parameters each map to
 * their own numbered entry point, and the native object is deleted by Dispose or the finalizer
 * only when swigCMemOwn says this wrapper owns it.
 */
namespace RALRETOR {
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Wraps one native object reached through swigCPtr. Every public instance method is virtual,
	/// so a subclass can replace any of them, and IDisposable lets callers free owned native memory
	/// at a known point instead of waiting for the finalizer.
	/// </summary>
	public class CFxUserIO : IDisposable {
		/// <summary>
		/// Native pointer paired with this wrapper in a HandleRef, which keeps the wrapper
		/// reachable for the garbage collector while a P/Invoke call that received the handle is
		/// still running. Dispose resets it to IntPtr.Zero, and from then on a zero handle marks
		/// the wrapper as released.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// True while this wrapper is responsible for deleting the native object. Dispose clears it
		/// before calling delete_CFxUserIO, so the delete is issued at most once; it is protected
		/// so derived wrappers can read the ownership state.
		/// </summary>
		protected bool swigCMemOwn;
		
		/// <summary>
		/// Adopts an existing native pointer without copying anything. Pass cMemoryOwn as true only
		/// when this wrapper should delete the object in Dispose; with false the native object
		/// outlives the wrapper. The attribute hides the constructor from IntelliSense but does not
		/// restrict who may call it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CFxUserIO(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}
		
		/// <summary>
		/// Converts a wrapper into the HandleRef that native functions expect. A null wrapper
		/// becomes a HandleRef holding IntPtr.Zero, so a null argument reaches native code as a
		/// null pointer. A disposed wrapper yields its already-zeroed handle, because no disposal
		/// check is made here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static HandleRef getCPtr(CFxUserIO obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		
		/// <summary>
		/// Runs when a wrapper is collected without having been disposed and reuses Dispose, so
		/// owned native memory is still released. After an explicit Dispose the finalizer does not
		/// run, because Dispose calls GC.SuppressFinalize.
		/// </summary>
		~CFxUserIO() {
			Dispose();
		}
		
		/// <summary>
		/// Releases the native object if this wrapper owns it, then detaches the wrapper from the
		/// pointer. A repeated call finds swigCPtr already zero, skips the native work and only
		/// suppresses finalization again.
		/// </summary>
		public virtual void Dispose() {
			// Locking the wrapper itself stops two threads, or user code racing the finalizer,
			// from both passing the zero check and deleting the same native object twice.
			lock(this) {
				// A zero handle means either an earlier Dispose or construction with a null
				// pointer; in both cases there is nothing to delete.
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						// The flag is cleared before the native delete, so if delete_CFxUserIO
						// throws, a later Dispose will not try to delete the same object again.
						swigCMemOwn = false;
						RALVENORGlobalsPINVOKE.delete_CFxUserIO(swigCPtr);
					}
					// The handle is dropped whether or not this wrapper owned the object. A
					// non-owning wrapper therefore just forgets the pointer and leaves the native
					// object alive for its real owner.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				// Called on every path, including a repeated Dispose and one on a wrapper built
				// around a null pointer, so the finalizer never runs after an explicit Dispose.
				GC.SuppressFinalize(this);
			}
		}
		
		/// <summary>
		/// Sends a prompt text to the native object. As in every forwarding method here, the
		/// Pending check right after the native call matters: a native exception is stored as
		/// pending rather than unwinding through the P/Invoke boundary, and Retrieve turns it into
		/// a managed throw before any result is used.
		/// </summary>
		public virtual void Write(CFxString prompt) {
		RALVENORGlobalsPINVOKE.CFxUserIO_Write(swigCPtr, CFxString.getCPtr(prompt));
		if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
		}
		
		/// <summary>
		/// Full form of the selection-set request. eMode is cast to int, and keywords is a plain
		/// int so Keywords flags can be combined; for example, eKwWindow | eKwCrossing gives 0x5.
		/// pSelectionSet and pickPointsWCS are passed as pointers to objects the caller already
		/// holds, not as out parameters, and any null argument becomes a null pointer. bSingleMode
		/// is a separate bool that travels next to whatever SelectMode bits eMode carries.
		/// </summary>
		public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt, CFxString sRemovePrompt, fdt_resbufW pFilter, Teigha.Core.OdGePoint3dArray pickPointsWCS, bool bSingleMode, SWIGTYPE_p_CFxSelectionSet__MergeOptions__RemoveFlags flags, TRACKER_VECTOR pTrackers) {
			// The argument order must match the native entry point exactly, because each value is
			// passed by position with no names to check it.
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_0(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt), CFxString.getCPtr(sRemovePrompt), fdt_resbufW.getCPtr(pFilter), Teigha.Core.OdGePoint3dArray.getCPtr(pickPointsWCS), bSingleMode, SWIGTYPE_p_CFxSelectionSet__MergeOptions__RemoveFlags.getCPtr(flags), TRACKER_VECTOR.getCPtr(pTrackers));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Same request without pTrackers. It calls its own entry point, DoSSGet__SWIG_1, instead
		/// of passing a placeholder value from here, so nothing stands in for the dropped argument
		/// on this side.
		/// </summary>
		public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt, CFxString sRemovePrompt, fdt_resbufW pFilter, Teigha.Core.OdGePoint3dArray pickPointsWCS, bool bSingleMode, SWIGTYPE_p_CFxSelectionSet__MergeOptions__RemoveFlags flags) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_1(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt), CFxString.getCPtr(sRemovePrompt), fdt_resbufW.getCPtr(pFilter), Teigha.Core.OdGePoint3dArray.getCPtr(pickPointsWCS), bSingleMode, SWIGTYPE_p_CFxSelectionSet__MergeOptions__RemoveFlags.getCPtr(flags));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Drops flags as well as pTrackers. C# picks the overload by argument count, so adding a
		/// parameter in the middle of any of these lists would silently shift which native entry
		/// point a caller reaches.
		/// </summary>
		public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt, CFxString sRemovePrompt, fdt_resbufW pFilter, Teigha.Core.OdGePoint3dArray pickPointsWCS, bool bSingleMode) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_2(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt), CFxString.getCPtr(sRemovePrompt), fdt_resbufW.getCPtr(pFilter), Teigha.Core.OdGePoint3dArray.getCPtr(pickPointsWCS), bSingleMode);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Ends at pickPointsWCS, so the bSingleMode bool is not sent at all; only the eMode value
		/// reaches native code.
		/// </summary>
		public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt, CFxString sRemovePrompt, fdt_resbufW pFilter, Teigha.Core.OdGePoint3dArray pickPointsWCS) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_3(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt), CFxString.getCPtr(sRemovePrompt), fdt_resbufW.getCPtr(pFilter), Teigha.Core.OdGePoint3dArray.getCPtr(pickPointsWCS));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Keeps the filter but sends no pick points, calling DoSSGet__SWIG_4 with six values after
		/// the instance pointer.
		/// </summary>
		public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt, CFxString sRemovePrompt, fdt_resbufW pFilter) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_4(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt), CFxString.getCPtr(sRemovePrompt), fdt_resbufW.getCPtr(pFilter));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Sends the select and remove prompts but no filter object.
		/// </summary>
		public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt, CFxString sRemovePrompt) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_5(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt), CFxString.getCPtr(sRemovePrompt));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Only the select prompt is given; the remove prompt is left out of the native call
		/// entirely.
		/// </summary>
		public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords, CFxString sSelectPrompt) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_6(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords, CFxString.getCPtr(sSelectPrompt));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Mode, target set and keyword flags only; passing 0 (eKwNone) for keywords sends no
		/// keyword bits.
		/// </summary>
		public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet, int keywords) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_7(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet), keywords);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Shortest form, with just the mode and the selection set to work on. A null pSelectionSet
		/// still reaches native code, as a null pointer.
		/// </summary>
		public virtual int DoSSGet(CFxUserIO.SelectMode eMode, CFxSelectionSet pSelectionSet) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoSSGet__SWIG_8(swigCPtr, (int)eMode, CFxSelectionSet.getCPtr(pSelectionSet));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Single-entity pick with every optional argument. pickPointWCS is passed as a pointer to
		/// the caller's own point object, while bPointInput is a real C# out parameter filled from
		/// the native bool when the call returns. The status int is handed back only after the
		/// Pending check has passed.
		/// </summary>
		public virtual int DoEntsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, Teigha.Core.OdGePoint3d pickPointWCS, out bool bPointInput, int keywords, SWIGTYPE_p_CFxSelectionSet__MergeOptions__RemoveFlags flags, TRACKER_VECTOR pTrackers) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoEntsel__SWIG_0(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), Teigha.Core.OdGePoint3d.getCPtr(pickPointWCS), out bPointInput, keywords, SWIGTYPE_p_CFxSelectionSet__MergeOptions__RemoveFlags.getCPtr(flags), TRACKER_VECTOR.getCPtr(pTrackers));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();

			return ret;
		}
		
		/// <summary>
		/// Same pick without pTrackers, through DoEntsel__SWIG_1; bPointInput is still returned as
		/// an out value.
		/// </summary>
		public virtual int DoEntsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, Teigha.Core.OdGePoint3d pickPointWCS, out bool bPointInput, int keywords, SWIGTYPE_p_CFxSelectionSet__MergeOptions__RemoveFlags flags) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoEntsel__SWIG_1(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), Teigha.Core.OdGePoint3d.getCPtr(pickPointWCS), out bPointInput, keywords, SWIGTYPE_p_CFxSelectionSet__MergeOptions__RemoveFlags.getCPtr(flags));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Drops flags too; keywords remains a plain int, so Keywords values must be cast when
		/// passed.
		/// </summary>
		public virtual int DoEntsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, Teigha.Core.OdGePoint3d pickPointWCS, out bool bPointInput, int keywords) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoEntsel__SWIG_2(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), Teigha.Core.OdGePoint3d.getCPtr(pickPointWCS), out bPointInput, keywords);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Minimal entity pick, with prompt, target set, filter, pick point object and the out flag
		/// only.
		/// </summary>
		public virtual int DoEntsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, Teigha.Core.OdGePoint3d pickPointWCS, out bool bPointInput) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoEntsel__SWIG_3(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), Teigha.Core.OdGePoint3d.getCPtr(pickPointWCS), out bPointInput);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Nested-entity pick with every optional argument. pickflag is passed through as an int,
		/// while modelToWorld and containerBlocks are passed as pointers to caller-owned objects
		/// rather than returned as new ones, so the caller must create them beforehand; a null one
		/// becomes a null pointer.
		/// </summary>
		public virtual int DoNentsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, Teigha.Core.OdGePoint3d pickPointWCS, int pickflag, Teigha.Core.OdGeMatrix3d modelToWorld, Teigha.TD.OdDbObjectIdArray containerBlocks, int keywords, SWIGTYPE_p_CFxSelectionSet__MergeOptions__RemoveFlags flags, TRACKER_VECTOR pTrackers) {
			// As with the other wrapper types, each getCPtr call here maps a null argument to
			// IntPtr.Zero instead of throwing on the managed side.
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoNentsel__SWIG_0(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), Teigha.Core.OdGePoint3d.getCPtr(pickPointWCS), pickflag, Teigha.Core.OdGeMatrix3d.getCPtr(modelToWorld), Teigha.TD.OdDbObjectIdArray.getCPtr(containerBlocks), keywords, SWIGTYPE_p_CFxSelectionSet__MergeOptions__RemoveFlags.getCPtr(flags), TRACKER_VECTOR.getCPtr(pTrackers));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Same nested pick without pTrackers, through DoNentsel__SWIG_1.
		/// </summary>
		public virtual int DoNentsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, Teigha.Core.OdGePoint3d pickPointWCS, int pickflag, Teigha.Core.OdGeMatrix3d modelToWorld, Teigha.TD.OdDbObjectIdArray containerBlocks, int keywords, SWIGTYPE_p_CFxSelectionSet__MergeOptions__RemoveFlags flags) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoNentsel__SWIG_1(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), Teigha.Core.OdGePoint3d.getCPtr(pickPointWCS), pickflag, Teigha.Core.OdGeMatrix3d.getCPtr(modelToWorld), Teigha.TD.OdDbObjectIdArray.getCPtr(containerBlocks), keywords, SWIGTYPE_p_CFxSelectionSet__MergeOptions__RemoveFlags.getCPtr(flags));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Leaves out flags as well, so it ends at the keyword bits.
		/// </summary>
		public virtual int DoNentsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, Teigha.Core.OdGePoint3d pickPointWCS, int pickflag, Teigha.Core.OdGeMatrix3d modelToWorld, Teigha.TD.OdDbObjectIdArray containerBlocks, int keywords) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoNentsel__SWIG_2(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), Teigha.Core.OdGePoint3d.getCPtr(pickPointWCS), pickflag, Teigha.Core.OdGeMatrix3d.getCPtr(modelToWorld), Teigha.TD.OdDbObjectIdArray.getCPtr(containerBlocks), keywords);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Shortest nested pick; the keywords argument is not sent either.
		/// </summary>
		public virtual int DoNentsel(CFxString sPrompt, CFxSelectionSet pSelectionSet, fdt_resbufW pFilter, Teigha.Core.OdGePoint3d pickPointWCS, int pickflag, Teigha.Core.OdGeMatrix3d modelToWorld, Teigha.TD.OdDbObjectIdArray containerBlocks) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_DoNentsel__SWIG_3(swigCPtr, CFxString.getCPtr(sPrompt), CFxSelectionSet.getCPtr(pSelectionSet), fdt_resbufW.getCPtr(pFilter), Teigha.Core.OdGePoint3d.getCPtr(pickPointWCS), pickflag, Teigha.Core.OdGeMatrix3d.getCPtr(modelToWorld), Teigha.TD.OdDbObjectIdArray.getCPtr(containerBlocks));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Passes a caller-owned CFxString by pointer and returns only the int status; use the
		/// parameterless overload to get a string object back.
		/// </summary>
		public virtual int GetUserInput(CFxString pInput) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetUserInput__SWIG_0(swigCPtr, CFxString.getCPtr(pInput));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Returns a new CFxString wrapper built with false for ownership. Its pointer is not
		/// checked for zero, so the result is never null, unlike GetUnitsFormatter, which maps a
		/// zero pointer to null.
		/// </summary>
		public virtual CFxString GetUserInput() {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetUserInput__SWIG_1(swigCPtr), false);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Full point query. pDefaultValue, pBasePointWCS and pReturnValueWCS are all passed as
		/// pointers to point objects the caller supplies, so the answer is not returned as a new
		/// object; the int return carries only the status. pPlane is the last parameter and the
		/// first one the shorter overloads drop.
		/// </summary>
		public virtual int GetPoint(CFxString sPrompt, Teigha.Core.OdGePoint3d pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, Teigha.Core.OdGePoint3d pReturnValueWCS, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers, Teigha.Core.OdGePlane pPlane) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetPoint__SWIG_0(swigCPtr, CFxString.getCPtr(sPrompt), Teigha.Core.OdGePoint3d.getCPtr(pDefaultValue), Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), Teigha.Core.OdGePoint3d.getCPtr(pReturnValueWCS), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers), Teigha.Core.OdGePlane.getCPtr(pPlane));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Same point query without the plane, through GetPoint__SWIG_1.
		/// </summary>
		public virtual int GetPoint(CFxString sPrompt, Teigha.Core.OdGePoint3d pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, Teigha.Core.OdGePoint3d pReturnValueWCS, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetPoint__SWIG_1(swigCPtr, CFxString.getCPtr(sPrompt), Teigha.Core.OdGePoint3d.getCPtr(pDefaultValue), Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), Teigha.Core.OdGePoint3d.getCPtr(pReturnValueWCS), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Also leaves out the tracker list; bDoNotShowBasePointLine is still passed as a plain
		/// bool.
		/// </summary>
		public virtual int GetPoint(CFxString sPrompt, Teigha.Core.OdGePoint3d pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, Teigha.Core.OdGePoint3d pReturnValueWCS, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetPoint__SWIG_2(swigCPtr, CFxString.getCPtr(sPrompt), Teigha.Core.OdGePoint3d.getCPtr(pDefaultValue), Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), Teigha.Core.OdGePoint3d.getCPtr(pReturnValueWCS), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Ends at errorPrompt, so the base-point-line switch is not sent.
		/// </summary>
		public virtual int GetPoint(CFxString sPrompt, Teigha.Core.OdGePoint3d pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, Teigha.Core.OdGePoint3d pReturnValueWCS, CFxEdInputTracker pTracker, CFxString errorPrompt) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetPoint__SWIG_3(swigCPtr, CFxString.getCPtr(sPrompt), Teigha.Core.OdGePoint3d.getCPtr(pDefaultValue), Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), Teigha.Core.OdGePoint3d.getCPtr(pReturnValueWCS), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Keeps the single input tracker but sends no error prompt.
		/// </summary>
		public virtual int GetPoint(CFxString sPrompt, Teigha.Core.OdGePoint3d pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, Teigha.Core.OdGePoint3d pReturnValueWCS, CFxEdInputTracker pTracker) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetPoint__SWIG_4(swigCPtr, CFxString.getCPtr(sPrompt), Teigha.Core.OdGePoint3d.getCPtr(pDefaultValue), Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), Teigha.Core.OdGePoint3d.getCPtr(pReturnValueWCS), CFxEdInputTracker.getCPtr(pTracker));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Shortest point query: prompt, default, base point and the point object to fill.
		/// </summary>
		public virtual int GetPoint(CFxString sPrompt, Teigha.Core.OdGePoint3d pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, Teigha.Core.OdGePoint3d pReturnValueWCS) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetPoint__SWIG_5(swigCPtr, CFxString.getCPtr(sPrompt), Teigha.Core.OdGePoint3d.getCPtr(pDefaultValue), Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), Teigha.Core.OdGePoint3d.getCPtr(pReturnValueWCS));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Full string query. bIgnoreSpaces comes first, and pResult is a caller-owned CFxString
		/// passed by pointer, not a returned object.
		/// </summary>
		public virtual int GetString(bool bIgnoreSpaces, CFxString sPrompt, CFxString sDefaultVal, CFxString pResult, CFxEdInputTracker pTracker, TRACKER_VECTOR pTrackers) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetString__SWIG_0(swigCPtr, bIgnoreSpaces, CFxString.getCPtr(sPrompt), CFxString.getCPtr(sDefaultVal), CFxString.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker), TRACKER_VECTOR.getCPtr(pTrackers));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Same string query without the tracker list.
		/// </summary>
		public virtual int GetString(bool bIgnoreSpaces, CFxString sPrompt, CFxString sDefaultVal, CFxString pResult, CFxEdInputTracker pTracker) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetString__SWIG_1(swigCPtr, bIgnoreSpaces, CFxString.getCPtr(sPrompt), CFxString.getCPtr(sDefaultVal), CFxString.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Only the space switch, the prompt, the default and the result holder.
		/// </summary>
		public virtual int GetString(bool bIgnoreSpaces, CFxString sPrompt, CFxString sDefaultVal, CFxString pResult) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetString__SWIG_2(swigCPtr, bIgnoreSpaces, CFxString.getCPtr(sPrompt), CFxString.getCPtr(sDefaultVal), CFxString.getCPtr(pResult));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Full keyword query; the chosen keyword comes back through the caller's pResult string,
		/// and the int is only a status.
		/// </summary>
		public virtual int GetKeyword(CFxString sPrompt, CFxString sDefault, CFxString pResult, CFxEdInputTracker pTracker, TRACKER_VECTOR pTrackers) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetKeyword__SWIG_0(swigCPtr, CFxString.getCPtr(sPrompt), CFxString.getCPtr(sDefault), CFxString.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker), TRACKER_VECTOR.getCPtr(pTrackers));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Keyword query without the tracker list.
		/// </summary>
		public virtual int GetKeyword(CFxString sPrompt, CFxString sDefault, CFxString pResult, CFxEdInputTracker pTracker) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetKeyword__SWIG_1(swigCPtr, CFxString.getCPtr(sPrompt), CFxString.getCPtr(sDefault), CFxString.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Keyword query with prompt, default and result holder only.
		/// </summary>
		public virtual int GetKeyword(CFxString sPrompt, CFxString sDefault, CFxString pResult) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetKeyword__SWIG_2(swigCPtr, CFxString.getCPtr(sPrompt), CFxString.getCPtr(sDefault), CFxString.getCPtr(pResult));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Full real-number query. Unlike the point queries, pResult is a C# out double filled when
		/// the call returns, while pDefaultVal is passed by value. pRange is a CFxRangeDouble
		/// object passed by pointer, so null sends no range.
		/// </summary>
		public virtual int GetDouble(CFxString sPrompt, double pDefaultVal, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, TRACKER_VECTOR pTrackers) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDouble__SWIG_0(swigCPtr, CFxString.getCPtr(sPrompt), pDefaultVal, out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();

			return ret;
		}
		
		/// <summary>
		/// Same number query without the tracker list.
		/// </summary>
		public virtual int GetDouble(CFxString sPrompt, double pDefaultVal, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDouble__SWIG_1(swigCPtr, CFxString.getCPtr(sPrompt), pDefaultVal, out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Ends at pTracker, so no error prompt is sent.
		/// </summary>
		public virtual int GetDouble(CFxString sPrompt, double pDefaultVal, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDouble__SWIG_2(swigCPtr, CFxString.getCPtr(sPrompt), pDefaultVal, out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Keeps only the range after the out value.
		/// </summary>
		public virtual int GetDouble(CFxString sPrompt, double pDefaultVal, out double pResult, CFxRangeDouble pRange) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDouble__SWIG_3(swigCPtr, CFxString.getCPtr(sPrompt), pDefaultVal, out pResult, CFxRangeDouble.getCPtr(pRange));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Prompt, default and out value only, with no range object passed.
		/// </summary>
		public virtual int GetDouble(CFxString sPrompt, double pDefaultVal, out double pResult) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDouble__SWIG_4(swigCPtr, CFxString.getCPtr(sPrompt), pDefaultVal, out pResult);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Integer counterpart of GetDouble. pResult is an out int, and pRange is a CFxRangeInt
		/// rather than the double range type.
		/// </summary>
		public virtual int GetInt(CFxString prompt, int pDefaultVal, out int pResult, CFxRangeInt pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, TRACKER_VECTOR pTrackers) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetInt__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultVal, out pResult, CFxRangeInt.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();

			return ret;
		}
		
		/// <summary>
		/// Same integer query without the tracker list.
		/// </summary>
		public virtual int GetInt(CFxString prompt, int pDefaultVal, out int pResult, CFxRangeInt pRange, CFxEdInputTracker pTracker, CFxString errorPrompt) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetInt__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultVal, out pResult, CFxRangeInt.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Integer query ending at the single tracker.
		/// </summary>
		public virtual int GetInt(CFxString prompt, int pDefaultVal, out int pResult, CFxRangeInt pRange, CFxEdInputTracker pTracker) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetInt__SWIG_2(swigCPtr, CFxString.getCPtr(prompt), pDefaultVal, out pResult, CFxRangeInt.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Integer query with a range object but no tracker.
		/// </summary>
		public virtual int GetInt(CFxString prompt, int pDefaultVal, out int pResult, CFxRangeInt pRange) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetInt__SWIG_3(swigCPtr, CFxString.getCPtr(prompt), pDefaultVal, out pResult, CFxRangeInt.getCPtr(pRange));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Prompt, default and out value only.
		/// </summary>
		public virtual int GetInt(CFxString prompt, int pDefaultVal, out int pResult) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetInt__SWIG_4(swigCPtr, CFxString.getCPtr(prompt), pDefaultVal, out pResult);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Full angle query. The default is a plain double, the answer comes back in the out double
		/// pResult, and pBasePointWCS is passed by pointer. The shared parameter list matches
		/// GetDirection, GetOrient and GetDist, which differ only in the native entry point they
		/// call.
		/// </summary>
		public virtual int GetAngle(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers, Teigha.Core.OdGePlane pPlane) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers), Teigha.Core.OdGePlane.getCPtr(pPlane));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Same angle query without the plane.
		/// </summary>
		public virtual int GetAngle(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Also drops the tracker list, ending at the base-point-line switch.
		/// </summary>
		public virtual int GetAngle(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_2(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Angle query ending at errorPrompt.
		/// </summary>
		public virtual int GetAngle(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_3(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Angle query ending at the single tracker.
		/// </summary>
		public virtual int GetAngle(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_4(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Angle query with a range object only.
		/// </summary>
		public virtual int GetAngle(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_5(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();

			return ret;
		}
		
		/// <summary>
		/// Shortest angle query; the base point is still required as an argument, though null
		/// passes a null pointer.
		/// </summary>
		public virtual int GetAngle(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetAngle__SWIG_6(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Direction query with the full parameter list shared with GetAngle. Only the
		/// CFxUserIO_GetDirection entry points differ, so any difference between a direction and an
		/// angle answer comes from the native side.
		/// </summary>
		public virtual int GetDirection(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers, Teigha.Core.OdGePlane pPlane) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers), Teigha.Core.OdGePlane.getCPtr(pPlane));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Direction query without the plane.
		/// </summary>
		public virtual int GetDirection(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Direction query ending at bDoNotShowBasePointLine.
		/// </summary>
		public virtual int GetDirection(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_2(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Direction query ending at errorPrompt.
		/// </summary>
		public virtual int GetDirection(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_3(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();

			return ret;
		}
		
		/// <summary>
		/// Direction query ending at the single tracker.
		/// </summary>
		public virtual int GetDirection(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_4(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Direction query with a range object only.
		/// </summary>
		public virtual int GetDirection(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult, CFxRangeDouble pRange) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_5(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult, CFxRangeDouble.getCPtr(pRange));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Shortest direction query: prompt, default, base point and the out value.
		/// </summary>
		public virtual int GetDirection(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePointWCS, out double pResult) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDirection__SWIG_6(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePointWCS), out pResult);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Orientation query with the same full parameter shape as GetAngle; its base-point
		/// parameter is named pBasePtWCS but plays the same positional role.
		/// </summary>
		public virtual int GetOrient(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers, Teigha.Core.OdGePlane pPlane) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers), Teigha.Core.OdGePlane.getCPtr(pPlane));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Orientation query without the plane.
		/// </summary>
		public virtual int GetOrient(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Orientation query ending at the base-point-line switch.
		/// </summary>
		public virtual int GetOrient(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_2(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Orientation query ending at errorPrompt.
		/// </summary>
		public virtual int GetOrient(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_3(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Orientation query ending at the single tracker.
		/// </summary>
		public virtual int GetOrient(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_4(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Orientation query with a range object only.
		/// </summary>
		public virtual int GetOrient(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_5(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Shortest orientation query.
		/// </summary>
		public virtual int GetOrient(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetOrient__SWIG_6(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Full corner query. Like GetPoint, the result is written into a caller-supplied
		/// OdGePoint3d passed by pointer rather than an out value. Unlike GetPoint, there is no
		/// bDoNotShowBasePointLine argument, so the tracker list follows errorPrompt directly.
		/// </summary>
		public virtual int GetCorner(CFxString prompt, Teigha.Core.OdGePoint3d pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, Teigha.Core.OdGePoint3d pResult, CFxEdInputTracker pTracker, CFxString errorPrompt, TRACKER_VECTOR pTrackers, Teigha.Core.OdGePlane pPlane) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetCorner__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), Teigha.Core.OdGePoint3d.getCPtr(pDefaultValue), Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), Teigha.Core.OdGePoint3d.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers), Teigha.Core.OdGePlane.getCPtr(pPlane));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Corner query without the plane.
		/// </summary>
		public virtual int GetCorner(CFxString prompt, Teigha.Core.OdGePoint3d pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, Teigha.Core.OdGePoint3d pResult, CFxEdInputTracker pTracker, CFxString errorPrompt, TRACKER_VECTOR pTrackers) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetCorner__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), Teigha.Core.OdGePoint3d.getCPtr(pDefaultValue), Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), Teigha.Core.OdGePoint3d.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), TRACKER_VECTOR.getCPtr(pTrackers));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();

			return ret;
		}
		
		/// <summary>
		/// Corner query ending at errorPrompt.
		/// </summary>
		public virtual int GetCorner(CFxString prompt, Teigha.Core.OdGePoint3d pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, Teigha.Core.OdGePoint3d pResult, CFxEdInputTracker pTracker, CFxString errorPrompt) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetCorner__SWIG_2(swigCPtr, CFxString.getCPtr(prompt), Teigha.Core.OdGePoint3d.getCPtr(pDefaultValue), Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), Teigha.Core.OdGePoint3d.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Corner query ending at the single tracker.
		/// </summary>
		public virtual int GetCorner(CFxString prompt, Teigha.Core.OdGePoint3d pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, Teigha.Core.OdGePoint3d pResult, CFxEdInputTracker pTracker) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetCorner__SWIG_3(swigCPtr, CFxString.getCPtr(prompt), Teigha.Core.OdGePoint3d.getCPtr(pDefaultValue), Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), Teigha.Core.OdGePoint3d.getCPtr(pResult), CFxEdInputTracker.getCPtr(pTracker));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Shortest corner query: prompt, default, base point and the point to fill.
		/// </summary>
		public virtual int GetCorner(CFxString prompt, Teigha.Core.OdGePoint3d pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, Teigha.Core.OdGePoint3d pResult) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetCorner__SWIG_4(swigCPtr, CFxString.getCPtr(prompt), Teigha.Core.OdGePoint3d.getCPtr(pDefaultValue), Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), Teigha.Core.OdGePoint3d.getCPtr(pResult));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Full distance query with the same parameter shape as GetAngle; the distance comes back
		/// through the out double pResult and the int is the status.
		/// </summary>
		public virtual int GetDist(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers, Teigha.Core.OdGePlane pPlane) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers), Teigha.Core.OdGePlane.getCPtr(pPlane));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Distance query without the plane.
		/// </summary>
		public virtual int GetDist(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine, TRACKER_VECTOR pTrackers) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine, TRACKER_VECTOR.getCPtr(pTrackers));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();

			return ret;
		}
		
		/// <summary>
		/// Distance query ending at the base-point-line switch.
		/// </summary>
		public virtual int GetDist(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt, bool bDoNotShowBasePointLine) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_2(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt), bDoNotShowBasePointLine);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();

			return ret;
		}
		
		/// <summary>
		/// Distance query ending at errorPrompt.
		/// </summary>
		public virtual int GetDist(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker, CFxString errorPrompt) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_3(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker), CFxString.getCPtr(errorPrompt));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Distance query ending at the single tracker.
		/// </summary>
		public virtual int GetDist(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange, CFxEdInputTracker pTracker) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_4(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange), CFxEdInputTracker.getCPtr(pTracker));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Distance query with a range object only.
		/// </summary>
		public virtual int GetDist(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult, CFxRangeDouble pRange) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_5(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult, CFxRangeDouble.getCPtr(pRange));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Shortest distance query.
		/// </summary>
		public virtual int GetDist(CFxString prompt, double pDefaultValue, Teigha.Core.OdGePoint3d pBasePtWCS, out double pResult) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetDist__SWIG_6(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, Teigha.Core.OdGePoint3d.getCPtr(pBasePtWCS), out pResult);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static, so it needs no instance and sends no swigCPtr. eType and flags are enums cast to
		/// int, so combined FileNameType bits pass through unchanged. pResultMode, filterIndex,
		/// parent and pCodepage are opaque pointer wrappers rather than C# out parameters, and the
		/// selected path is expected in the caller's pResultStr.
		/// </summary>
		public static int GetFileNameStatic_Obsolete(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags, SWIGTYPE_p_p_OdCodePageId pCodepage) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNameStatic_Obsolete__SWIG_0(SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName), (int)flags, SWIGTYPE_p_p_OdCodePageId.getCPtr(pCodepage));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();

			return ret;
		}
		
		/// <summary>
		/// Same static dialog call without the code page pointer.
		/// </summary>
		public static int GetFileNameStatic_Obsolete(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNameStatic_Obsolete__SWIG_1(SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName), (int)flags);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Drops flags as well; no FileNameFlags value is sent.
		/// </summary>
		public static int GetFileNameStatic_Obsolete(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNameStatic_Obsolete__SWIG_2(SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Ends at filterIndex, so no template name is passed.
		/// </summary>
		public static int GetFileNameStatic_Obsolete(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNameStatic_Obsolete__SWIG_3(SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Shortest static single-file form, ending at initialDir.
		/// </summary>
		public static int GetFileNameStatic_Obsolete(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNameStatic_Obsolete__SWIG_4(SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Multi-file counterpart of GetFileNameStatic_Obsolete; names are collected into the
		/// caller's CFxStringArray instead of one CFxString.
		/// </summary>
		public static int GetFileNamesStatic_Obsolete(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags, SWIGTYPE_p_p_OdCodePageId pCodepage) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_0(SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName), (int)flags, SWIGTYPE_p_p_OdCodePageId.getCPtr(pCodepage));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Static multi-file call without the code page pointer.
		/// </summary>
		public static int GetFileNamesStatic_Obsolete(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_1(SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName), (int)flags);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Static multi-file call without flags.
		/// </summary>
		public static int GetFileNamesStatic_Obsolete(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_2(SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Static multi-file call ending at filterIndex.
		/// </summary>
		public static int GetFileNamesStatic_Obsolete(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_3(SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Shortest static multi-file form.
		/// </summary>
		public static int GetFileNamesStatic_Obsolete(SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_4(SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Instance form of the file-name request. It adds a prompt and a default file name in
		/// front of the dialog arguments, and bFILEDIA is an out bool filled when the call returns,
		/// while the path itself goes into pResultStr.
		/// </summary>
		public virtual int GetFileName(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags, SWIGTYPE_p_p_OdCodePageId codepage) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileName__SWIG_0(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName), (int)flags, SWIGTYPE_p_p_OdCodePageId.getCPtr(codepage));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();

			return ret;
		}
		
		/// <summary>
		/// Instance file-name request without the code page pointer.
		/// </summary>
		public virtual int GetFileName(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileName__SWIG_1(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName), (int)flags);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Instance file-name request without flags.
		/// </summary>
		public virtual int GetFileName(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileName__SWIG_2(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			
			return ret;
		}
		
		/// <summary>
		/// Instance file-name request ending at filterIndex.
		/// </summary>
		public virtual int GetFileName(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileName__SWIG_3(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Shortest instance file-name request, ending at initialDir.
		/// </summary>
		public virtual int GetFileName(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxString pResultStr, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileName__SWIG_4(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxString.getCPtr(pResultStr), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Instance multi-file request; bFILEDIA is again an out value and the names go into
		/// pResultStrs.
		/// </summary>
		public virtual int GetFileNames(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags, SWIGTYPE_p_p_OdCodePageId codepage) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNames__SWIG_0(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName), (int)flags, SWIGTYPE_p_p_OdCodePageId.getCPtr(codepage));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Multi-file request without the code page pointer.
		/// </summary>
		public virtual int GetFileNames(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName, CFxUserIO.FileNameFlags flags) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNames__SWIG_1(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName), (int)flags);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Multi-file request without flags.
		/// </summary>
		public virtual int GetFileNames(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex, CFxString templateName) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNames__SWIG_2(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex), CFxString.getCPtr(templateName));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Multi-file request ending at filterIndex.
		/// </summary>
		public virtual int GetFileNames(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir, SWIGTYPE_p_int filterIndex) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNames__SWIG_3(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir), SWIGTYPE_p_int.getCPtr(filterIndex));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Shortest multi-file request.
		/// </summary>
		public virtual int GetFileNames(out bool bFILEDIA, CFxString prompt, CFxString defaultFileName, SWIGTYPE_p_CFxUserIO___FileNameRetVal pResultMode, CFxStringArray pResultStrs, SWIGTYPE_p_FxWId parent, CFxUserIO.FileNameType eType, CFxString dialogCaption, CFxString defaultExtension, CFxString filter, CFxString initialDir) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetFileNames__SWIG_4(swigCPtr, out bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(defaultFileName), SWIGTYPE_p_CFxUserIO___FileNameRetVal.getCPtr(pResultMode), CFxStringArray.getCPtr(pResultStrs), SWIGTYPE_p_FxWId.getCPtr(parent), (int)eType, CFxString.getCPtr(dialogCaption), CFxString.getCPtr(defaultExtension), CFxString.getCPtr(filter), CFxString.getCPtr(initialDir));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Here bFILEDIA is an input passed by value, unlike the out bool of GetFileName. uType is
		/// forwarded unchanged as an unsigned int, and the int result is returned after the Pending
		/// check.
		/// </summary>
		public virtual int MessageBox(bool bFILEDIA, CFxString prompt, CFxString caption, uint uType) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_MessageBox(swigCPtr, bFILEDIA, CFxString.getCPtr(prompt), CFxString.getCPtr(caption), (uint)uType);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Sets input flags only, with no keyword lists. InitgetFlags reads the current flags back
		/// from the native object.
		/// </summary>
		public virtual void Initget(int iFlags) {
			RALVENORGlobalsPINVOKE.CFxUserIO_Initget__SWIG_0(swigCPtr, iFlags);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
		}
		
		/// <summary>
		/// Sets the flags together with separate global and local keyword lists;
		/// GetActiveGlobalKeywords and GetActiveLocalKeywords expose the active lists.
		/// </summary>
		public virtual void Initget(int iFlags, CFxStringArray keywordsGlobal, CFxStringArray keywordsLocal) {
			RALVENORGlobalsPINVOKE.CFxUserIO_Initget__SWIG_1(swigCPtr, iFlags, CFxStringArray.getCPtr(keywordsGlobal), CFxStringArray.getCPtr(keywordsLocal));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
		}
		
		/// <summary>
		/// Third way to set keywords, as one CFxKeywordArray instead of two string arrays.
		/// </summary>
		public virtual void Initget(int iFlags, CFxKeywordArray keywords) {
			RALVENORGlobalsPINVOKE.CFxUserIO_Initget__SWIG_2(swigCPtr, iFlags, CFxKeywordArray.getCPtr(keywords));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
		}
		
		/// <summary>
		/// Plain setter forwarded to the native object; no value is kept on the managed side.
		/// </summary>
		public virtual void SetIsPrintSelectResults(bool value) {
			RALVENORGlobalsPINVOKE.CFxUserIO_SetIsPrintSelectResults(swigCPtr, value);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
		}
		
		/// <summary>
		/// A zero pointer from native code yields null instead of a wrapper. A non-null result is
		/// wrapped with false for ownership, so disposing it does not delete the formatter.
		/// </summary>
		public virtual CFxUnitsFormatter GetUnitsFormatter() {
			IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxUserIO_GetUnitsFormatter(swigCPtr);
			CFxUnitsFormatter ret = (cPtr == IntPtr.Zero) ? null : new CFxUnitsFormatter(cPtr, false);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Stores an explanation string on the native object; nothing is cached in this wrapper.
		/// </summary>
		public virtual void SetPromptExplanation(CFxString explanation) {
			RALVENORGlobalsPINVOKE.CFxUserIO_SetPromptExplanation(swigCPtr, CFxString.getCPtr(explanation));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
		}
		
		/// <summary>
		/// The returned CFxString is created with true as its ownership argument, in contrast to
		/// GetUserInput and GetActivePrompt, which pass false. The native pointer is wrapped
		/// without a zero check.
		/// </summary>
		public virtual CFxString GetPrompt(CFxString prompt) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPrompt__SWIG_0(swigCPtr, CFxString.getCPtr(prompt)), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Same prompt builder with an extra range text.
		/// </summary>
		public virtual CFxString GetPrompt(CFxString prompt, CFxString range) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPrompt__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), CFxString.getCPtr(range)), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Point prompt built from a 2D default point; the overload with an OdGePoint3d calls a
		/// different entry point.
		/// </summary>
		public virtual CFxString GetPromptPoint(CFxString prompt, Teigha.Core.OdGePoint2d pDefaultValue) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptPoint__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), Teigha.Core.OdGePoint2d.getCPtr(pDefaultValue)), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// 3D variant of GetPromptPoint, with the default passed by pointer.
		/// </summary>
		public virtual CFxString GetPromptPoint(CFxString prompt, Teigha.Core.OdGePoint3d pDefaultValue) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptPoint__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), Teigha.Core.OdGePoint3d.getCPtr(pDefaultValue)), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// String prompt with a default string; the result wrapper is marked with true for
		/// ownership like the other GetPrompt results.
		/// </summary>
		public virtual CFxString GetPromptString(CFxString prompt, CFxString pDefaultValue) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptString__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), CFxString.getCPtr(pDefaultValue)), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// String prompt with an added range text.
		/// </summary>
		public virtual CFxString GetPromptString(CFxString prompt, CFxString pDefaultValue, CFxString range) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptString__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), CFxString.getCPtr(pDefaultValue), CFxString.getCPtr(range)), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Distance prompt; the default is passed by value as a double.
		/// </summary>
		public virtual CFxString GetPromptDist(CFxString prompt, double pDefaultValue) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptDist(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Real-number prompt built from a double default.
		/// </summary>
		public virtual CFxString GetPromptReal(CFxString prompt, double pDefaultValue) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptReal(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Angle prompt with an explicit ignoreANGBASE switch passed as a bool.
		/// </summary>
		public virtual CFxString GetPromptAngle(CFxString prompt, double pDefaultValue, bool ignoreANGBASE) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptAngle__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, ignoreANGBASE), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Angle prompt without the switch, through its own entry point, so no value for
		/// ignoreANGBASE is supplied from here.
		/// </summary>
		public virtual CFxString GetPromptAngle(CFxString prompt, double pDefaultValue) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptAngle__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Integer prompt built from an int default.
		/// </summary>
		public virtual CFxString GetPromptInt(CFxString prompt, int pDefaultValue) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptInt__SWIG_0(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Integer prompt with an added range text.
		/// </summary>
		public virtual CFxString GetPromptInt(CFxString prompt, int pDefaultValue, CFxString range) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptInt__SWIG_1(swigCPtr, CFxString.getCPtr(prompt), pDefaultValue, CFxString.getCPtr(range)), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Keyword prompt taking a default and an option description.
		/// </summary>
		public virtual CFxString GetPromptKeyword(CFxString pDefaultValue, CFxString pOptionDescription) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptKeyword__SWIG_0(swigCPtr, CFxString.getCPtr(pDefaultValue), CFxString.getCPtr(pOptionDescription)), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Keyword prompt with only a default.
		/// </summary>
		public virtual CFxString GetPromptKeyword(CFxString pDefaultValue) {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptKeyword__SWIG_1(swigCPtr, CFxString.getCPtr(pDefaultValue)), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Keyword prompt with no arguments beyond the instance.
		/// </summary>
		public virtual CFxString GetPromptKeyword() {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetPromptKeyword__SWIG_2(swigCPtr), true);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Receives the input as a raw native pointer and only then wraps it. The out parameter is
		/// assigned in the finally block, so the wrapper creation runs even when the Pending check
		/// throws.
		/// </summary>
		public virtual void MessageLoop_Obsolete(bool bClickAllowed, bool bIgnoreWhiteSpaces, CFxTracker pInputTracker, out Teigha.TD.OdResBuf pInput, TRACKER_VECTOR pTrackers) {
			// Starts at zero so the finally block has a defined value to wrap, even if the native
			// call throws before writing the pointer.
			IntPtr cPtr = IntPtr.Zero;
			try 
			{
				RALVENORGlobalsPINVOKE.CFxUserIO_MessageLoop_Obsolete(swigCPtr, bClickAllowed, bIgnoreWhiteSpaces, CFxTracker.getCPtr(pInputTracker), out cPtr, TRACKER_VECTOR.getCPtr(pTrackers));
				if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			}
			finally
			{
				// Casts the object created from the pointer to OdResBuf. The cast throws
				// InvalidCastException if that object is not an OdResBuf.
				pInput = (Teigha.TD.OdResBuf)Teigha.Core.Helpers.odrxCreateObjectInternal(cPtr, true);
			}
		}
		
		/// <summary>
		/// Wraps the returned id array with false for ownership and without a zero check, so the
		/// result is never null and disposing it leaves the native array alone.
		/// </summary>
		public virtual Teigha.TD.OdDbObjectIdArray GetPreviousSelectionSet() {
			Teigha.TD.OdDbObjectIdArray ret = new Teigha.TD.OdDbObjectIdArray(RALVENORGlobalsPINVOKE.CFxUserIO_GetPreviousSelectionSet(swigCPtr), false);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Passes the caller's id array by pointer; a null array sends a null pointer.
		/// </summary>
		public virtual void SetPreviousSelectionSet(Teigha.TD.OdDbObjectIdArray ids) {
			RALVENORGlobalsPINVOKE.CFxUserIO_SetPreviousSelectionSet(swigCPtr, Teigha.TD.OdDbObjectIdArray.getCPtr(ids));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
		}
		
		/// <summary>
		/// pScale is passed by value, so no scale comes back through it; the int status and any use
		/// of userInput and pView are handled natively.
		/// </summary>
		public virtual int GetZoomScale(double pScale, CFxString userInput, CFxView pView) {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_GetZoomScale(swigCPtr, pScale, CFxString.getCPtr(userInput), CFxView.getCPtr(pView));
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// A zero pointer becomes null. Otherwise it returns a non-owning CFxSelectionSet, so
		/// disposing it does not delete the native set.
		/// </summary>
		public virtual CFxSelectionSet GetFxCurrentSelectionSet() {
			IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxUserIO_GetFxCurrentSelectionSet(swigCPtr);
			CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Returns the native bool only after the Pending check, so an exception raised during the
		/// query is thrown instead of returning a misleading value.
		/// </summary>
		public virtual bool IsPending() {
			bool ret = RALVENORGlobalsPINVOKE.CFxUserIO_IsPending(swigCPtr);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Reads back the flags most recently set through one of the Initget overloads, as stored
		/// on the native object.
		/// </summary>
		public virtual int InitgetFlags() {
			int ret = RALVENORGlobalsPINVOKE.CFxUserIO_InitgetFlags(swigCPtr);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Non-owning string wrapper with no zero check, the same pattern as the parameterless
		/// GetUserInput.
		/// </summary>
		public virtual CFxString GetActivePrompt() {
			CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxUserIO_GetActivePrompt(swigCPtr), false);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Returns the global keyword list as a non-owning CFxStringArray wrapper; disposing it
		/// does not delete the list.
		/// </summary>
		public virtual CFxStringArray GetActiveGlobalKeywords() {
			CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxUserIO_GetActiveGlobalKeywords(swigCPtr), false);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		
		/// <summary>
		/// Local counterpart of GetActiveGlobalKeywords, also wrapped without ownership.
		/// </summary>
		public virtual CFxStringArray GetActiveLocalKeywords() {
			CFxStringArray ret = new CFxStringArray(RALVENORGlobalsPINVOKE.CFxUserIO_GetActiveLocalKeywords(swigCPtr), false);
			if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passed to the file-name methods by casting to int; eFileNameNoFlags is 0, so it sends no
		/// bits.
		/// </summary>
		public enum FileNameFlags {
			eFileNameNoFlags = 0,
			eFileNameHaveMenu = 1
		}
		
		/// <summary>
		/// The file-name methods take pResultMode as an opaque pointer wrapper, not as this enum,
		/// so these values are compared rather than passed. eFileOpenReadOnly (0x300) contains the
		/// eFileOpen bit (0x100), so a bit test for 0x100 matches both.
		/// </summary>
		public enum FileNameRetVal {
			eFileNew = 1,
			eFileNewNoTemplateImperial = 2,
			eFileNewNoTemplateMetric = 3,
			eFileOpen = 0x100,
			eFileOpenReadOnly = 0x300,
			eFileSave = 0x10000
		}
		
		/// <summary>
		/// Holds two masks: eTypeFilter (0xff) selects the dialog kind in the low byte, and
		/// eOpenFilter (0xff00) selects the open options. For example, eOpen | eOpenNoPreview is
		/// 0x102; masked with eTypeFilter it gives 0x2 (eOpen), and masked with eOpenFilter it
		/// gives 0x100.
		/// </summary>
		public enum FileNameType {
			eTypeFilter = 0xff,
			eNew = 0x1,
			eOpen = 0x2,
			eSave = 0x4,
			eOpenFilter = 0xff00,
			eOpenNoPreview = 0x100,
			eOpenNoReadOnly = 0x200,
			eOpenNoTemplateHandling = 0x400,
			eOpenNotExist = 0x800
		}
		
		/// <summary>
		/// Single-bit values from 0x1 to 0x100 that can be OR'ed and cast to int for the keywords
		/// parameters of DoSSGet, DoEntsel and DoNentsel.
		/// </summary>
		public enum Keywords {
			eKwNone = 0,
			eKwWindow = 0x1,
			eKwLast = 0x2,
			eKwCrossing = 0x4,
			eKwALL = 0x8,
			eKwBOX = 0x10,
			eKwFence = 0x20,
			eKwWPolygon = 0x40,
			eKwCPolygon = 0x80,
			eKwGroup = 0x100,
			/// <summary>
			/// eKwEntSel shares 0x2 with eKwLast, and eKwNEntSel shares 0 with eKwNone. The enum
			/// cannot tell the members of each pair apart, so ToString may show either name.
			/// </summary>
			eKwEntSel = 0x2,
			eKwNEntSel = 0x0
		}
		
		/// <summary>
		/// Values 0x1 to 0xe are a numbered sequence rather than bits. DoSSGet casts the value to
		/// int and passes it unchanged.
		/// </summary>
		public enum SelectMode {
			eNormal = 0x1,
			ePickFirst = 0x2,
			eCrossing = 0x3,
			eObjectClassification = 0x4,
			eCrossingPolygon = 0x5,
			eFence = 0x6,
			eLast = 0x7,
			ePrevious = 0x8,
			eWindow = 0x9,
			eWindowPolygon = 0xa,
			eFilter = 0xb,
			eBox = 0xc,
			eGroup = 0xd,
			eByPoint = 0xe,
			/// <summary>
			/// eSingleMode and eSubobjects sit above the 0x1–0xe range, so OR-ing one onto a base
			/// mode keeps both. For example, eWindow | eSingleMode gives 0x109.
			/// </summary>
			eSingleMode = 0x100,
			eSubobjects = 0x200
		}
	}
}

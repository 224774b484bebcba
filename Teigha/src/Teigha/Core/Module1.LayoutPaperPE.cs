/*
 * Connects a native layout paper protocol extension to a managed LayoutPaperPE so that paper,
 * border and margin drawing runs in managed code. Each Draw function copies four native points
 * into a Point3dCollection, wraps the layout and world-draw pointers in Layout and ImpWorldDraw
 * objects, and forwards them to the LayoutPaperPE found through the GCHandle root at offset 4. The
 * root is created with a null target, retargeted by SetLayoutPaperPETarget and freed by
 * FreeLayoutPaperPERoot; the object's ref counter sits at offset 8.
 */
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

	internal unsafe partial class Module1 {
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe Boolean DrawLayoutPaper(Teigha.DatabaseServices.OdMgLayoutPaperPE* a, OdDbLayout* pThis, OdGiWorldDraw* pWd, OdGePoint3d* points) {
			Point3dCollection collection = new Point3dCollection();
			IntPtr ptr;
			IntPtr ptr1;
			Point3d point;
			Point3d point1;
			Point3d point2;
			// Each OdGePoint3d is three doubles, 24 bytes, so the four points sit at offsets 0,
			// 24, 48 and 72 and enter the collection in that order.
			Point3d point3 = new Point3d((OdGePoint3d*)points);
			collection.Add(point3);
			point2 = new Point3d((OdGePoint3d*)((Byte*)points + 24));
			collection.Add(point2);
			point1 = new Point3d((OdGePoint3d*)((Byte*)points + 48));
			collection.Add(point1);
			point = new Point3d((OdGePoint3d*)((Byte*)points + 72));
			collection.Add(point);
			ptr1 = new IntPtr((Byte*)pWd);
			ptr = new IntPtr((Byte*)pThis);
			// The managed result goes back to native code as a one-byte Boolean, as the return
			// attribute sets.
			return GetLayoutPaperPE((doo*) ((Byte*)a + 4)).DrawPaper(new Layout(ptr, false), new ImpWorldDraw(ptr1, false), collection);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe Boolean DrawLayoutBorder(Teigha.DatabaseServices.OdMgLayoutPaperPE* a, OdDbLayout* pThis, OdGiWorldDraw* pWd, OdGePoint3d* points) {
			Point3dCollection collection = new Point3dCollection();
			IntPtr ptr;
			IntPtr ptr1;
			Point3d point;
			Point3d point1;
			Point3d point2;
			Point3d point3 = new Point3d((OdGePoint3d*)points);
			collection.Add(point3);
			point2 = new Point3d((OdGePoint3d*)((Byte*)points + 24));
			collection.Add(point2);
			point1 = new Point3d((OdGePoint3d*)((Byte*)points + 48));
			collection.Add(point1);
			point = new Point3d((OdGePoint3d*)((Byte*)points + 72));
			collection.Add(point);
			ptr1 = new IntPtr((Byte*)pWd);
			ptr = new IntPtr((Byte*)pThis);
			// Same point conversion as DrawLayoutPaper, dispatched to DrawBorder.
			return GetLayoutPaperPE((doo*) ((Byte*)a + 4)).DrawBorder(new Layout(ptr, false), new ImpWorldDraw(ptr1, false), collection);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe Boolean DrawLayoutMargins(Teigha.DatabaseServices.OdMgLayoutPaperPE* a, OdDbLayout* pThis, OdGiWorldDraw* pWd, OdGePoint3d* points) {
			Point3dCollection collection = new Point3dCollection();
			IntPtr ptr;
			IntPtr ptr1;
			Point3d coordinatePoint;
			Point3d basePoint;
			Point3d point;
			Point3d point1 = new Point3d((OdGePoint3d*)points);
			collection.Add(point1);
			point = new Point3d((OdGePoint3d*)((Byte*)points + 24));
			collection.Add(point);
			basePoint = new Point3d((OdGePoint3d*)((Byte*)points + 48));
			collection.Add(basePoint);
			coordinatePoint = new Point3d((OdGePoint3d*)((Byte*)points + 72));
			collection.Add(coordinatePoint);
			ptr1 = new IntPtr((Byte*)pWd);
			ptr = new IntPtr((Byte*)pThis);
			// Same point conversion, dispatched to DrawMargins.
			return GetLayoutPaperPE((doo*) ((Byte*)a + 4)).DrawMargins(new Layout(ptr, false), new ImpWorldDraw(ptr1, false), collection);
		}

		[SecurityCritical]
		[DebuggerStepThrough]
		public static unsafe doo* SetLayoutPaperPETarget(doo* a, Teigha.DatabaseServices.LayoutPaperPE t) {
			IntPtr ptr = new IntPtr(*(Int32*)a);
			GCHandle target = (GCHandle)ptr;
			// Only the handle's target is replaced; the value stored in the root stays the same.
			target.Target = t;
			return a;
		}

		[SecuritySafeCritical]
		public static unsafe Teigha.DatabaseServices.LayoutPaperPE GetLayoutPaperPE(doo* a) {
			IntPtr ptr = new IntPtr(*(Int32*)a);
			GCHandle value = (GCHandle)ptr;
			return (Teigha.DatabaseServices.LayoutPaperPE)value.Target;
		}

		public static unsafe void AddRefLayoutPaperPE(dop* a) {
			// The counter of this object is at offset 8.
			abqq((OdRefCounter*) ((Byte*) a + 8));
}

		public static unsafe Int32 ReleaseLayoutPaperPE(dop* a) {
			return abqp((OdRefCounter*) ((Byte*) a + 8));
		}

		public static unsafe Teigha.DatabaseServices.OdMgLayoutPaperPE* GetMgLayoutPaperPE(doq* a) {
			return *(Teigha.DatabaseServices.OdMgLayoutPaperPE**)a;
		}

		public static unsafe void FreeLayoutPaperPEPtrMemory(void* p) {
			odrxFree(p);
		}

		public static unsafe doq* ConstructLayoutPaperPEPtr(doq* a, Teigha.DatabaseServices.OdMgLayoutPaperPE* pObject, OdRxObjMod __unnamed001) {
			*(Int32*)a = (Int32)pObject;
			return a;
		}

		public static unsafe void DeleteLayoutPaperPE(OdDbLayoutPaperPE* a) {
			abqt((OdRxObject*) a);
		}

		[SecuritySafeCritical]
		[DebuggerStepThrough]
		public static unsafe doo* AllocLayoutPaperPERoot(doo* a) {
			// The handle starts with a null target, and its IntPtr is stored directly in the root
			// as an Int32.
			IntPtr ptr = (IntPtr) GCHandle.Alloc((Teigha.DatabaseServices.LayoutPaperPE) null);
			*(Int32*) a = (Int32) ptr;
			return a;
		}

		[SecurityCritical]
		[DebuggerStepThrough]
		public static unsafe void FreeLayoutPaperPERoot(doo* a) {
			// Frees the handle held in the root and zeroes the root.
			IntPtr ptr = new IntPtr(*(Int32*) a);
			GCHandle value = (GCHandle) ptr;
			value.Free();
			*(Int32*) a = 0;
		}

		public static unsafe void FreeLayoutPaperPEMemory(void* p) {
			odrxFree(p);
		}
	}

#pragma warning restore 1591

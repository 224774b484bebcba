/*
 * Supplies low-level helpers that work on native memory through raw pointers, with every stored
 * pointer held as a 32-bit int. The helpers cover tolerance tests on doubles and in-place
 * arithmetic on points, vectors, scales and tolerances laid out as consecutive doubles at offsets
 * 0, 8 and 16. Others fill and copy element runs, run teardown calls, and reach reference-counted
 * buffers whose 16-byte header sits just before the data. GCHandle slots let native structures
 * point back to managed AuditInfo and CMgdDatabaseEventImpl objects. The rest reach node-based
 * storage whose nodes hold OdDbDatabase pointers at offset 16, ordered by unsigned pointer
 * comparison.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.DatabaseServices;
using Teigha.Runtime;

internal partial class Module1
{
	internal unsafe static void rir(bha.Buffer *a)
	{
		abqq((OdRefCounter *)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool rjd(bha *a)
	{
		// The buffer header sits 16 bytes before the data pointer stored in a; the result is true
		// only when abqp reports a value above 1 for that header.
		return abqp((OdRefCounter *)(*(int *)a - 16)) > 1;
	}

	internal unsafe static void rje(OdGeCurve3d** pDestination, uint numElements, OdGeCurve3d** value)
	{
		// Fills from the last index down to 0 with the same value; for numElements 3 it writes
		// indices 2, 1 and 0, and a count of 0 writes nothing.
		if (numElements > 0u)
		{
			do
			{
				numElements--;
				pDestination[numElements] = *value;
			}
			while (numElements > 0u);
		}
	}

	internal unsafe static void rje(OdGeCurve3d** A_0, uint A_1)
	{
	}

	internal unsafe static void rjf(OdGeCurve3d** A_0, uint A_1)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool rjg()
	{
		return true;
	}

	/// <summary>
	/// Runs aesi first, then releases the storage only when bit 0 of A_0 is set; the same pointer
	/// is returned either way, so callers must not use it after a release.
	/// </summary>
	internal unsafe static void* rjr(OdGeCurveBoundary *a, uint A_0)
	{
		aesi(a);
		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}
		return a;
	}

	internal unsafe static void rjs(OdGePosition3d *a)
	{
		aegb((OdGeEntity3d *)a);
	}

	internal unsafe static void rjt(OdGePointEnt3d *a)
	{
		aegb((OdGeEntity3d *)a);
	}

	internal unsafe static bhj.Buffer* rki(bhj *a)
	{
		// Data pointers of bhj point past a 16-byte header; this steps back to the header, and rkk
		// steps forward again, so the two calls undo each other.
		return (bhj.Buffer *)(*(int *)a - 16);
	}

	internal unsafe static OdGeEntity3d** rkk(bhj.Buffer *a)
	{
		return (OdGeEntity3d **)((byte *)a + 16);
	}

	internal unsafe static void rkn(bhj.Buffer *a)
	{
		abqq((OdRefCounter *)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool rks(bhj *a)
	{
		return abqp((OdRefCounter *)(*(int *)a - 16)) > 1;
	}

	internal unsafe static void rkt(OdGeEntity3d** pDestination, OdGeEntity3d** pSource, uint numElements)
	{
		// The byte count is numElements times 4, the pointer size this layout assumes; memmove
		// keeps overlapping source and destination ranges correct.
		memmove(pDestination, pSource, numElements << 2);
	}

	/// <summary>
	/// Copies the 4-byte pointer value as raw bits.
	/// </summary>
	internal unsafe static void rku(OdGeEntity3d** pElement, OdGeEntity3d** value)
	{
		*(int*)pElement = *(int*)value;
	}

	internal unsafe static void rkv(OdGeEntity3d** A_0, uint A_1)
	{
	}

	internal unsafe static void rlb(OdGeEntity3d** pDestination, uint numElements, OdGeEntity3d** value)
	{
		if (numElements > 0u)
		{
			do
			{
				numElements--;
				pDestination[numElements] = *value;
			}
			while (numElements > 0u);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool rlc()
	{
		return true;
	}

	internal unsafe static void rlw(OdGeInterval *a)
	{
		// Passes a fixed tolerance of 1E-12 to aeol.
		aeol(a, 1E-12);
	}

	/// <summary>
	/// Same teardown pattern as rjr, but the storage is returned through odrxFree rather than
	/// delete.
	/// </summary>
	internal unsafe static void* roj(OdGeEntity2d *a, uint A_0)
	{
		aemj(a);
		if ((A_0 & 1u) != 0)
		{
			odrxFree((void *)a);
		}
		return a;
	}

	internal unsafe static void rpc(OdGeExternalSurface *a)
	{
		aegb((OdGeEntity3d *)a);
	}

	internal unsafe static void rpl(OdGeNurbCurve2d *a)
	{
		aemj((OdGeEntity2d *)a);
	}

	internal unsafe static void rpm(OdGeSplineEnt2d *a)
	{
		aemj((OdGeEntity2d *)a);
	}

	/// <summary>
	/// Runs the OdGeEntity3d teardown on the surface before the optional odrxFree when bit 0 of A_0
	/// is set.
	/// </summary>
	internal unsafe static void* rqd(OdGeSurface *a, uint A_0)
	{
		aegb((OdGeEntity3d *)a);
		if ((A_0 & 1u) != 0)
		{
			odrxFree((void *)a);
		}
		return a;
	}

	internal unsafe static void* rrk(OdGeInterval *a, uint A_0)
	{
		aetk(a);
		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}
		return a;
	}

	internal unsafe static void* rrt(OdGeKnotVector *a, uint A_0)
	{
		aezn(a);
		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OdPositive(double x, double tol)
	{
		// Strictly greater than tol, so a value equal to tol is not positive; with tol 0.001,
		// 0.001 gives false and 0.0011 gives true.
		return x > tol;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OdNegative(double x, double tol)
	{
		return x < -tol;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OdZero(double x, double tol)
	{
		// True when x lies in the closed range from -tol to tol. A negative tol makes every x
		// either positive or negative, so this then always returns false.
		return !OdPositive(x, tol) && !OdNegative(x, tol);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OdEqual(double x, double y, double tol)
	{
		// Compares the difference: for x 1.0, y 1.0005 and tol 0.001 the difference is -0.0005,
		// inside the range, so the result is true.
		return OdZero(x - y, tol);
	}

	/// <summary>
	/// Writes t into both doubles of the tolerance; sgj reads back only the first one.
	/// </summary>
	internal unsafe static OdGeTol *mpt(OdGeTol *a, double t)
	{
		*(double *)a = t;
		*(double *)((byte *)a + 8) = t;
		return a;
	}

	internal unsafe static void rvf(double* pDestination, double* pSource, uint numElements)
	{
		// Moves numElements doubles of 8 bytes each; overlapping ranges are handled by memmove.
		memmove(pDestination, pSource, numElements << 3);
	}

	internal unsafe static void rvg(double* pElement, double* value)
	{
		*(long *)pElement = *(long *)value;
	}

	internal unsafe static void rej(double* pDestination, uint numElements, double* value)
	{
		if (numElements > 0u)
		{
			do
			{
				numElements--;
				pDestination[numElements] = *value;
			}
			while (numElements > 0u);
		}
	}

	/// <summary>
	/// Euclidean distance from the y and x differences; points (0,0) and (3,4) give sqrt(9 + 16) =
	/// 5.
	/// </summary>
	internal unsafe static double ryw(OdGePoint2d *a, OdGePoint2d *point)
	{
		double x = *(double *)((byte *)a + 8) - *(double *)((byte *)point + 8);
		double x2 = *(double *)a - *(double *)point;
		return System.Math.Sqrt(x2 * x2 + x * x);
	}

	/// <summary>
	/// Writes the scaled copy into b and leaves a unchanged; rzo does the same scaling in place.
	/// </summary>
	internal unsafe static OdGePoint3d *rzn(OdGePoint3d *a, OdGePoint3d *b, double scale)
	{
		*(double *)b = *(double *)a * scale;
		*(double *)((byte *)b + 8) = *(double *)((byte *)a + 8) * scale;
		*(double *)((byte *)b + 16) = *(double *)((byte *)a + 16) * scale;
		return b;
	}

	internal unsafe static OdGePoint3d *rzo(OdGePoint3d *a, double scale)
	{
		*(double *)a = *(double *)a * scale;
		*(double *)((byte *)a + 8) = *(double *)((byte *)a + 8) * scale;
		*(double *)((byte *)a + 16) = *(double *)((byte *)a + 16) * scale;
		return a;
	}

	/// <summary>
	/// Divides in place; a scale of 0 gives infinities or NaN by IEEE rules rather than an
	/// exception.
	/// </summary>
	internal unsafe static OdGePoint3d *rzp(OdGePoint3d *a, double scale)
	{
		*(double *)a = *(double *)a / scale;
		*(double *)((byte *)a + 8) = *(double *)((byte *)a + 8) / scale;
		*(double *)((byte *)a + 16) = *(double *)((byte *)a + 16) / scale;
		return a;
	}

	/// <summary>
	/// Moves the point by adding each vector component to the matching coordinate.
	/// </summary>
	internal unsafe static OdGePoint3d *rzq(OdGePoint3d *a, OdGeVector3d *vect)
	{
		*(double *)a = *(double *)vect + *(double *)a;
		*(double *)((byte *)a + 8) = *(double *)((byte *)vect + 8) + *(double *)((byte *)a + 8);
		*(double *)((byte *)a + 16) = *(double *)((byte *)vect + 16) + *(double *)((byte *)a + 16);
		return a;
	}

	internal unsafe static void sax(OdGePointOnCurve2d *a)
	{
		aemj((OdGeEntity2d *)a);
	}

	internal unsafe static void say(OdGePointEnt2d *a)
	{
		aemj((OdGeEntity2d *)a);
	}

	internal unsafe static void sbh(OdGePointOnCurve3d *a)
	{
		aegb((OdGeEntity3d *)a);
	}

	internal unsafe static void sbq(OdGePointOnSurface *a)
	{
		aegb((OdGeEntity3d *)a);
	}

	/// <summary>
	/// Sets a uniform scale; the four-argument overload sets each axis separately.
	/// </summary>
	internal unsafe static OdGeScale3d *msy(OdGeScale3d *a, double factor)
	{
		*(double *)a = factor;
		*(double *)((byte *)a + 8) = factor;
		*(double *)((byte *)a + 16) = factor;
		return a;
	}

	internal unsafe static OdGeScale3d *msy(OdGeScale3d *a, double xFactor, double yFactor, double zFactor)
	{
		*(double *)a = xFactor;
		*(double *)((byte *)a + 8) = yFactor;
		*(double *)((byte *)a + 16) = zFactor;
		return a;
	}

	/// <summary>
	/// Copies all three factors from scaleVec into a.
	/// </summary>
	internal unsafe static OdGeScale3d *sed(OdGeScale3d *a, OdGeScale3d *scaleVec)
	{
		*(double *)a = *(double *)scaleVec;
		*(double *)((byte *)a + 8) = *(double *)((byte *)scaleVec + 8);
		*(double *)((byte *)a + 16) = *(double *)((byte *)scaleVec + 16);
		return a;
	}

	internal unsafe static double sgj(OdGeTol *a)
	{
		return *(double *)a;
	}

	internal unsafe static OdGeVector3d *shz(OdGeVector3d *a, OdGeVector3d *b, double scale)
	{
		*(double *)b = *(double *)a * scale;
		*(double *)((byte *)b + 8) = *(double *)((byte *)a + 8) * scale;
		*(double *)((byte *)b + 16) = *(double *)((byte *)a + 16) * scale;
		return b;
	}

	/// <summary>
	/// Divides the vector in place by scale; 0 yields infinities or NaN, as for rzp.
	/// </summary>
	internal unsafe static OdGeVector3d *sia(OdGeVector3d *a, double scale)
	{
		*(double *)a = *(double *)a / scale;
		*(double *)((byte *)a + 8) = *(double *)((byte *)a + 8) / scale;
		*(double *)((byte *)a + 16) = *(double *)((byte *)a + 16) / scale;
		return a;
	}

	/// <summary>
	/// Adds vect into a in place, z first, then y, then x, and then also copies the sum into b, so
	/// a and b both end up holding the result.
	/// </summary>
	internal unsafe static OdGeVector3d *sib(OdGeVector3d *a, OdGeVector3d *b, OdGeVector3d *vect)
	{
		double num = *(double *)((byte *)vect + 16) + *(double *)((byte *)a + 16);
		*(double *)((byte *)a + 16) = num;
		double num2 = *(double *)((byte *)vect + 8) + *(double *)((byte *)a + 8);
		*(double *)((byte *)a + 8) = num2;
		double num3 = *(double *)vect + *(double *)a;
		*(double *)a = num3;
		*(double *)b = num3;
		*(double *)((byte *)b + 8) = num2;
		*(double *)((byte *)b + 16) = num;
		return b;
	}

	internal unsafe static double sic(OdGeVector3d *a, OdGeVector3d *vect)
	{
		// Dot product of the two vectors, computed from the y, x and z products.
		return *(double *)((byte *)vect + 8) * *(double *)((byte *)a + 8) + *(double *)vect * *(double *)a + *(double *)((byte *)vect + 16) * *(double *)((byte *)a + 16);
	}

	/// <summary>
	/// Stores pObject as a plain 32-bit value; nothing is called on it and the OdRxObjMod argument
	/// is ignored.
	/// </summary>
	internal unsafe static qy *siu(qy *a, OdAbstractViewPE* pObject, OdRxObjMod _)
	{
		*(int *)a = (int)pObject;
		return a;
	}

	internal unsafe static OdAbstractViewPE* siw(qy *a)
	{
		return (OdAbstractViewPE *)*(int *)a;
	}

	internal unsafe static qz *sji(qz *a, OdDbAbstractViewportData *pObject, OdRxObjMod _)
	{
		*(int *)a = (int)pObject;
		return a;
	}

	internal unsafe static OdDbAbstractViewportData *sjk(qz *a)
	{
		return (OdDbAbstractViewportData *)*(int *)a;
	}

	internal unsafe static void ske(void *p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Clears the slot to 0 before skr receives the value stored in pObject, so skr never runs with
	/// leftover memory in the slot.
	/// </summary>
	internal unsafe static ss *sko(ss *a, OdRxObjectPtr *pObject)
	{
		*(int *)a = 0;
		skr(a, *(int *)pObject);
		return a;
	}

	internal unsafe static OdDbAlignedDimension *skq(ss *a)
	{
		return (OdDbAlignedDimension *)*(int *)a;
	}

	internal unsafe static mr *slc(mr *a, OdRxObjectPtr *pObject)
	{
		*(int *)a = 0;
		slf(a, *(int *)pObject);
		return a;
	}

	internal unsafe static OdDbAnnotationScale *sle(mr *a)
	{
		return (OdDbAnnotationScale *)*(int *)a;
	}

	internal unsafe static sk *slq(sk *a, OdRxObjectPtr *pObject)
	{
		*(int *)a = 0;
		slt(a, *(int *)pObject);
		return a;
	}

	internal unsafe static OdDbArc *sls(sk *a)
	{
		return (OdDbArc *)*(int *)a;
	}

	internal unsafe static su *sme(su *a, OdRxObjectPtr *pObject)
	{
		*(int *)a = 0;
		smh(a, *(int *)pObject);
		return a;
	}

	internal unsafe static OdDbArcDimension *smg(su *a)
	{
		return (OdDbArcDimension *)*(int *)a;
	}

	internal unsafe static OdDbObjectIterator *sms(qt *a)
	{
		return (OdDbObjectIterator *)*(int *)a;
	}

	internal unsafe static OdDbObjectIterator *smt(qt *a)
	{
		return (OdDbObjectIterator *)*(int *)a;
	}

	internal unsafe static OdDbMText *snf(mv *a)
	{
		return (OdDbMText *)*(int *)a;
	}

	internal unsafe static yn *sng(yn *a, OdRxObjectPtr *pObject)
	{
		*(int *)a = 0;
		snk(a, *(int *)pObject);
		return a;
	}

	internal unsafe static OdDbAttributeDefinition *sni(yn *a)
	{
		return (OdDbAttributeDefinition *)*(int *)a;
	}

	internal unsafe static tx *snv(tx *a, OdRxObjectPtr *pObject)
	{
		*(int *)a = 0;
		sny(a, *(int *)pObject);
		return a;
	}

	internal unsafe static OdDbAttribute *snx(tx *a)
	{
		return (OdDbAttribute *)*(int *)a;
	}

	internal unsafe static void soi(UnmgdAuditInfo *a, OdString *strName, OdString *strValue, OdString *strValidation, OdString *strDefaultValue)
	{
		// The AuditInfo lives behind the GCHandle slot at offset 8 of the unmanaged object; each
		// OdString is turned into a managed string through the character pointer from mec.
		sos((cdq *)((byte *)a + 8)).PrintError(new string((char *)mec(strName)), new string((char *)mec(strValue)), new string((char *)mec(strValidation)), new string((char *)mec(strDefaultValue)));
	}

	internal unsafe static void soi(UnmgdAuditInfo *a, OdRxObject *pObject, OdString *value, OdString *validation, OdString *defaultValue)
	{
		// Wraps the native object as a managed RXObject. If the wrapper is not a DBObject, the
		// as-cast yields null, PrintError receives null and the using block has nothing to
		// dispose.
		IntPtr ptr = new IntPtr((void *)pObject);
		using (Teigha.DatabaseServices.DBObject dBObject = RXObject.Create(ptr, true) as Teigha.DatabaseServices.DBObject)
		{
			sos((cdq *)((byte *)a + 8)).PrintError(dBObject, new string((char *)mec(value)), new string((char *)mec(validation)), new string((char *)mec(defaultValue)));
		}
	}

	internal unsafe static void som(OdDbAuditInfo *a)
	{
		afpi((OdAuditInfo *)a);
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static cdq* sop(cdq* a)
	{
		// Allocates a handle with no target and stores its value in the first 4 bytes. sor later
		// sets the target, sos reads it, and soq frees it, so sop must run first and soq last.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int *)a = (int)value.ToPointer();
		return a;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void soq(cdq* a)
	{
		// Frees the handle and zeroes the slot. A later soq, sor or sos on this slot would convert
		// a zero value to GCHandle, which throws InvalidOperationException.
		IntPtr value = new IntPtr(*(int *)a);
		((GCHandle)value).Free();
		*(int *)a = 0;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static cdq* sor(cdq* a, AuditInfo t)
	{
		IntPtr value = new IntPtr(*(int *)a);
		GCHandle handle = (GCHandle)value;
		// Setting Target on this copy still retargets the handle allocated in sop, because the
		// copy refers to the same handle.
		handle.Target = t;
		return a;
	}

	[SecuritySafeCritical]
	internal unsafe static AuditInfo sos(cdq* a)
	{
		IntPtr value = new IntPtr(*(int *)a);
		// Returns null while no target has been set through sor.
		return (AuditInfo)((GCHandle)value).Target;
	}

	internal unsafe static void* spk(cef* a, uint A_0)
	{
		// The header of the cef buffer lies 16 bytes before the data pointer stored in a; spw
		// receives that header before the optional delete.
		spw((cef.Buffer *)(*(int *)a - 16));
		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}
		return a;
	}

	internal unsafe static rf *spl(rf *a, OdRxObjectPtr *pObject)
	{
		*(int *)a = 0;
		spr(a, *(int *)pObject);
		return a;
	}

	internal unsafe static OdDbBlockReference *spn(rf *a)
	{
		return (OdDbBlockReference *)*(int *)a;
	}

	internal unsafe static OdDbBlockTableRecord *spo(qw *a)
	{
		return (OdDbBlockTableRecord *)*(int *)a;
	}

	internal unsafe static void spq(cef* a)
	{
		spw((cef.Buffer *)(*(int *)a - 16));
	}

	internal unsafe static cef.Buffer *spt(cef *a)
	{
		return (cef.Buffer *)(*(int *)a - 16);
	}

	internal unsafe static ceg *spu(cef.Buffer *a)
	{
		// The elements start right after the 16-byte header, so spt and spu lead from the data
		// pointer to the header and back.
		return (ceg *)((byte *)a + 16);
	}

	internal unsafe static void spx(cef.Buffer *a)
	{
		abqq((OdRefCounter *)a);
	}

	internal unsafe static void spy(ceg *objects, uint numObjects)
	{
		if (numObjects > 0u)
		{
			// Starts one element past the end and steps back 4 bytes at a time, so the
			// single-argument spy runs on the elements from last to first.
			ceg* ptr = (ceg *)((byte *)objects + numObjects * 4u);
			do
			{
				numObjects--;
				ptr = (ceg *)((byte *)ptr - 4);
				spy(ptr);
			}
			while (numObjects > 0u);
		}
	}

	internal unsafe static OdDbObjectIterator *sqt(qt *a)
	{
		return (OdDbObjectIterator *)*(int *)a;
	}

	internal unsafe static qw *mwn(qw *a, OdRxObjectPtr *pObject)
	{
		*(int *)a = 0;
		ocv(a, *(int *)pObject);
		return a;
	}

	internal unsafe static OdDbBlockTableRecord *squ(qw *a)
	{
		return (OdDbBlockTableRecord *)*(int *)a;
	}

	[SpecialName]
	internal unsafe static mo *pay(mo *a, mo *source)
	{
		// Copies the stored pointer, then calls abqq on the header 16 bytes before it, which is
		// where the buffer's reference counter sits.
		int num = *(int *)source;
		*(int *)a = num;
		abqq((OdRefCounter *)(num - 16));
		return a;
	}

	internal unsafe static OdDbBlockBegin *sqw(pl *a)
	{
		return (OdDbBlockBegin *)*(int *)a;
	}

	internal unsafe static OdDbBlockEnd *sqx(pm *a)
	{
		return (OdDbBlockEnd *)*(int *)a;
	}

	internal unsafe static OdDbSortentsTable *sqz(uy *a)
	{
		return (OdDbSortentsTable *)*(int *)a;
	}

	internal unsafe static OdGePoint2d *meo(OdGePoint2d *a, double xx, double yy)
	{
		*(double *)a = xx;
		*(double *)((byte *)a + 8) = yy;
		return a;
	}

	internal unsafe static double* ahmp(qf *a, uint index)
	{
		rdv(a, index);
		// Calls rdv with the index before returning the address base + index * 8; index 3 lands 24
		// bytes past the base.
		return (double *)((int)(index * 8u) + *(int *)a);
	}

	internal unsafe static OdGePoint2d *ahlz(od *a, uint index)
	{
		odg(a, index);
		// Same as ahmp for 16-byte two-dimensional points, so index 2 lands 32 bytes past the
		// base.
		return (OdGePoint2d *)((int)(index * 16u) + *(int *)a);
	}

	/// <summary>
	/// Sets all four row and column fields to -1.
	/// </summary>
	internal unsafe static OdCellRange *sub(OdCellRange *a)
	{
		*(int *)a = -1;
		*(int *)((byte *)a + 4) = -1;
		*(int *)((byte *)a + 8) = -1;
		*(int *)((byte *)a + 12) = -1;
		return a;
	}

	/// <summary>
	/// Copies the managed range in the order top row, left column, bottom row, right column into
	/// offsets 0, 4, 8 and 12.
	/// </summary>
	internal unsafe static ToOdCellRange *suc(ToOdCellRange *a, CellRange @managed)
	{
		*(int *)a = @managed.mnTopRow;
		*(int *)((byte *)a + 4) = @managed.mnLeftColumn;
		*(int *)((byte *)a + 8) = @managed.mnBottomRow;
		*(int *)((byte *)a + 12) = @managed.mnRightColumn;
		return a;
	}

	internal unsafe static void sud(ToOdCellRange *a)
	{
	}

	internal unsafe static uint* sue(axg *a)
	{
		return suf(a);
	}

	internal unsafe static qo *sus(qo *a, OdRxObjectPtr *pObject)
	{
		*(int *)a = 0;
		suv(a, *(int *)pObject);
		return a;
	}

	internal unsafe static OdDbCircle *suu(qo *a)
	{
		return (OdDbCircle *)*(int *)a;
	}

	internal unsafe static void svf(std._Iterator_base0 *a, void *_)
	{
	}

	internal unsafe static void svi(OdDbDatabaseReactor *a)
	{
		abqt((OdRxObject *)a);
	}

	internal unsafe static void svm(OdEditorReactor *a)
	{
		abqt((OdRxObject *)a);
	}

	internal unsafe static void svq(OdRxEventReactor *a)
	{
		abqt((OdRxObject *)a);
	}

	internal unsafe static OdRxEvent *svz(cic *a)
	{
		return (OdRxEvent *)*(int *)a;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static DatabaseEventImplRoot* InitDatabaseEventImplRoot(DatabaseEventImplRoot* a)
	{
		// Same life cycle as sop, but the handle goes into GCHandleSlots and only the int slot
		// number it returns is stored in the root.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int *)a = GCHandleSlots.Put((GCHandle)value);
		return a;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeDatabaseEventImplRoot(DatabaseEventImplRoot* a)
	{
		IntPtr value = new IntPtr(*(int *)a);
		// Frees the handle held in the slot and zeroes the root, so this must run only once and
		// after the last Set or Get.
		GCHandleSlots.Get((int)value).Free();
		*(int *)a = 0;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static DatabaseEventImplRoot* SetDatabaseEventImplTarget(DatabaseEventImplRoot* a, CMgdDatabaseEventImpl t)
	{
		IntPtr value = new IntPtr(*(int *)a);
		// Looks the handle up by slot number; setting Target retargets the handle allocated in
		// InitDatabaseEventImplRoot.
		GCHandle handle = GCHandleSlots.Get((int)value);
		handle.Target = t;
		return a;
	}

	[SecuritySafeCritical]
	internal unsafe static CMgdDatabaseEventImpl GetDatabaseEventImpl(DatabaseEventImplRoot* a)
	{
		IntPtr value = new IntPtr(*(int *)a);
		return (CMgdDatabaseEventImpl)GCHandleSlots.Get((int)value).Target;
	}

	/// <summary>
	/// Zeroes both fields, then stores the pointer that szn returns in the first one.
	/// </summary>
	internal unsafe static std.cia *swe(std.cia *a)
	{
		*(int *)a = 0;
		*(int *)((byte *)a + 4) = 0;
		*(int *)a = (int)szn((std.cis *)a);
		return a;
	}

	internal unsafe static std.chy *swh(std.cig *a, std.chy *b)
	{
		*(int *)b = *(int *)a;
		return b;
	}

	internal unsafe static void swk(cih *a)
	{
		// The counter of a cih object sits at byte offset 24; swm reads it through abqp.
		abqq((OdRefCounter *)((byte *)a + 24));
	}

	internal unsafe static int swm(cih *a)
	{
		return abqp((OdRefCounter *)((byte *)a + 24));
	}

	internal unsafe static CDatabaseReactorImpl* swp(cii *a)
	{
		// Takes the stored pointer out and clears the slot, so the caller now holds the only copy.
		CDatabaseReactorImpl* result = (CDatabaseReactorImpl *)*(int *)a;
		*(int *)a = 0;
		return result;
	}

	internal unsafe static void swq(cij *a)
	{
		abqq((OdRefCounter *)((byte *)a + 24));
	}

	internal unsafe static int sws(cij *a)
	{
		return abqp((OdRefCounter *)((byte *)a + 24));
	}

	internal unsafe static CUnMgdDatabaseEventImpl* swv(cik *a)
	{
		CUnMgdDatabaseEventImpl* result = (CUnMgdDatabaseEventImpl *)*(int *)a;
		*(int *)a = 0;
		return result;
	}

	internal unsafe static std.cil *sww(std.chx *a)
	{
		// The value part of a node starts 16 bytes into it, after the three link fields and the
		// two flag bytes.
		return (std.cil *)(*(int *)a + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool swx(std.chx *a, std.chx *_Right)
	{
		// Iterators are equal only when they hold the same node pointer; syp is the exact
		// negation.
		return *(int *)a == *(int *)_Right;
	}

	internal unsafe static void swy(std.cim *a)
	{
		delete((void *)*(int *)a);
	}

	internal unsafe static void swz(std.cin *a)
	{
		delete((void *)*(int *)a);
	}

	internal unsafe static std.cig *sxb(std.cig *a, std.cio *_Parg, std.cip *_Al)
	{
		*(int *)a = 0;
		*(int *)((byte *)a + 4) = 0;
		*(int *)a = (int)szn((std.cis *)a);
		return a;
	}

	internal unsafe static std.chy *sxc(std.cig *a, std.chy *b, OdDbDatabase** _Keyval)
	{
		*(int *)b = (int)syg(a, _Keyval);
		return b;
	}

	internal unsafe static OdDbDatabase** sxf(std.cig *a, std.cir *_Pnode)
	{
		return (OdDbDatabase **)((byte *)_Pnode + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool sxg(std.cio *a, OdDbDatabase** _Left, OdDbDatabase** _Right)
	{
		// Orders database pointers by their unsigned 32-bit address values.
		return *(uint *)_Left < *(uint *)_Right;
	}

	internal unsafe static std.cio *sxh(std.cim *a, std.cio *b)
	{
		return b;
	}

	internal unsafe static std.cip *sxi(std.cip *a)
	{
		return a;
	}

	internal unsafe static void sxj(std.cis *a)
	{
		delete((void *)*(int *)a);
	}

	internal unsafe static void sxl(void *p)
	{
		odrxFree(p);
	}

	internal unsafe static cii *sxn(cii *a, CDatabaseReactorImpl* pObject, OdRxObjMod _)
	{
		*(int *)a = (int)pObject;
		return a;
	}

	internal unsafe static void sxq(void *p)
	{
		odrxFree(p);
	}

	internal unsafe static cik *sxs(cik *a, CUnMgdDatabaseEventImpl* pObject, OdRxObjMod _)
	{
		*(int *)a = (int)pObject;
		return a;
	}

	internal unsafe static std.cil *sxu(std.chx *a)
	{
		return (std.cil *)(*(int *)a + 16);
	}

	internal unsafe static std.cir *sxv(std.cit *a)
	{
		return (std.cir *)*(int *)a;
	}

	internal unsafe static std.chy *sxw(std.chy *a, std.cir *_Pnode, std.ciu *_Plist)
	{
		*(int *)a = (int)_Pnode;
		return a;
	}

	internal unsafe static std.cil *sxx(std.chy *a)
	{
		return (std.cil *)(*(int *)a + 16);
	}

	internal unsafe static std.cil *sxy(std.cil *_Val)
	{
		return _Val;
	}

	internal unsafe static OdDbDatabase** syh(std.cig *a, std.cil *_Val)
	{
		return (OdDbDatabase **)_Val;
	}

	internal unsafe static std.cim *syi(std.cim *a, std.cio *_, std.cip *_Al)
	{
		*(int *)a = 0;
		*(int *)((byte *)a + 4) = 0;
		*(int *)a = (int)szn((std.cis *)a);
		return a;
	}

	/// <summary>
	/// The allocator argument is not used; the node is deleted directly.
	/// </summary>
	internal unsafe static void syj(std.cis *a, std.cir *_Pnode)
	{
		delete(_Pnode);
	}

	internal unsafe static std.cil *syk(std.cir *_Pnode)
	{
		return (std.cil *)((byte *)_Pnode + 16);
	}

	internal unsafe static void syl(void *p)
	{
		odrxFree(p);
	}

	internal unsafe static void sym(void *p)
	{
		odrxFree(p);
	}

	internal unsafe static std.chx *syn(std.chx *a, std.cir *_Pnode, std.ciu *_Plist)
	{
		*(int *)a = (int)_Pnode;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool syp(std.chx *a, std.chx *_Right)
	{
		return *(int *)a != *(int *)_Right;
	}

	internal unsafe static std.cil *syq(std.chy *a)
	{
		return (std.cil *)(*(int *)a + 16);
	}

	internal unsafe static std.cil *syr(std.cil *_Val)
	{
		return _Val;
	}

	/// <summary>
	/// Recurses into the link at offset 8 and then follows the link at offset 0, deleting each node
	/// after its offset-8 side. Recursion depth follows the offset-8 chain, and the walk stops at
	/// any node whose flag byte at offset 13 is non-zero.
	/// </summary>
	internal unsafe static void sys(std.cig *a, std.cir *_Rootnode)
	{
		std.cir* ptr = _Rootnode;
		while (*(sbyte *)((byte *)_Rootnode + 13) == 0)
		{
			sys(a, *(std.cir **)((byte *)_Rootnode + 8));
			ptr = *(std.cir **)ptr;
			delete(_Rootnode);
			_Rootnode = ptr;
		}
	}

	internal unsafe static std.cir** syt(std.cig *a)
	{
		// The first int of a holds the head node; syt returns that pointer, while syw and syv
		// return the head's link fields at offsets 4 and 8.
		return (std.cir **)*(int *)a;
	}

	internal unsafe static std.cir** syv(std.cig *a)
	{
		return (std.cir **)(*(int *)a + 8);
	}

	internal unsafe static std.cir** syw(std.cig *a)
	{
		return (std.cir **)(*(int *)a + 4);
	}

	internal unsafe static std.cin *syy(std.cin *a, std.cip *_Al)
	{
		*(int *)a = 0;
		*(int *)((byte *)a + 4) = 0;
		*(int *)a = (int)szn((std.cis *)a);
		return a;
	}

	internal unsafe static std.cix *syz(std.cis *a, std.cix *allocator)
	{
		return allocator;
	}

	internal unsafe static void sza(std.cix *a, std.cir *_Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Node layout: links at offsets 0, 4 and 8, flag bytes at 12 and 13, value from 16; szb
	/// through szf return these fields.
	/// </summary>
	internal unsafe static sbyte *szb(std.cir *_Pnode)
	{
		return (sbyte *)((byte *)_Pnode + 12);
	}

	internal unsafe static sbyte *szc(std.cir *_Pnode)
	{
		return (sbyte *)((byte *)_Pnode + 13);
	}

	internal unsafe static std.cir **szd(std.cir *_Pnode)
	{
		return (std.cir **)_Pnode;
	}

	internal unsafe static std.cir **sze(std.cir *_Pnode)
	{
		return (std.cir **)((byte *)_Pnode + 4);
	}

	internal unsafe static std.cir **szf(std.cir *_Pnode)
	{
		return (std.cir **)((byte *)_Pnode + 8);
	}

	internal unsafe static std.chx *syo(std.chx *a)
	{
		szm((std.cit *)a);
		return a;
	}

	internal unsafe static std.cit *szi(std.cit *a, std.cir *_Pnode, std.ciu *_Plist)
	{
		*(int *)a = (int)_Pnode;
		return a;
	}

	internal unsafe static std.cis *szj(std.cis *a, std.cip *allocator)
	{
		*(int *)a = 0;
		*(int *)((byte *)a + 4) = 0;
		*(int *)a = (int)szn(a);
		return a;
	}

	internal unsafe static std.cix *szk(std.cix *a)
	{
		return a;
	}

	internal unsafe static void szl(std.ciy *a, std.cir *_Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal unsafe static std.ciy *szo(std.ciy *a)
	{
		return a;
	}

	internal unsafe static std.ciu *szp(std.ciu *a)
	{
		*(int *)a = 0;
		*(int *)((byte *)a + 4) = 0;
		return a;
	}

	/// <summary>
	/// Nodes take 24 bytes each. 178956970 × 24 = 4294967280 still fits in 32 bits, while one more
	/// node would wrap, so larger counts go to abql. A count of 0 returns null without allocating.
	/// </summary>
	internal unsafe static std.cir *szq(std.cix *a, uint _Count)
	{
		void* value = null;
		if (_Count > 0u)
		{
			if (_Count > 178956970)
			{
				abql();
				return default(std.cir*);
			}
			value = @new(_Count * 24u);
			if (value == null)
			{
				abql();
				return default(std.cir*);
			}
		}
		return (std.cir *)value;
	}

	/// <summary>
	/// Same size check and failure path as szq, reached through a different allocator type.
	/// </summary>
	internal unsafe static std.cir *szr(std.ciy *a, uint _Count)
	{
		void* value = null;
		if (_Count > 0u)
		{
			if (_Count > 178956970)
			{
				abql();
				return default(std.cir*);
			}
			value = @new(_Count * 24u);
			if (value == null)
			{
				abql();
				return default(std.cir*);
			}
		}
		return (std.cir *)value;
	}

	/// <summary>
	/// Builds a pair with the database pointer at offset 0 and the event object pointer at offset
	/// 4; the last argument is ignored.
	/// </summary>
	internal unsafe static std.ciz* szv(std.ciz* a, OdDbDatabase** _Val1, CUnMgdDatabaseEventImpl** _Val2, void** _)
	{
		*(int *)a = *(int *)_Val1;
		*(int *)((byte *)a + 4) = *(int *)_Val2;
		return a;
	}
}

/*
 * Connects native object-snap overrule callbacks to managed OsnapOverrule objects, and provides
 * raw field accessors for a packed plot-style record and many small native pointer and array
 * helpers. Each snap callback turns the native points, matrices and snap-point array into managed
 * Point3d, Matrix3d and Point3dCollection values. It finds the managed target through a GCHandle
 * kept in a root at offset 20 of the native overrule and turns a thrown Teigha exception into an
 * OdResult. The handle's life runs InitOsnapOverruleRoot, then SetOsnapOverruleTarget and
 * GetOsnapOverruleTarget, then FreeOsnapOverruleRoot. Array helpers treat a buffer header as lying
 * 16 bytes before the data pointer, with 4-byte elements.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

internal partial class Module1
{
	/// <summary>
	/// Converts the native arguments and calls GetObjectSnapPoints on the managed target. Snap
	/// points go through a Point3dCollection built over the caller's snapPoints pointer, and the
	/// geometry-ids argument is null. Only a Teigha.Runtime.Exception becomes a result code; any
	/// other exception propagates to the caller.
	/// </summary>
	internal unsafe static OdResult OsnapOverruleGetOsnapPoints(MgOsnapOverrule* a, OdDbEntity* pSubject, OdDb.OsnapMode osnapMode, int gsSelectionMark, OdGePoint3d* pickPoint, OdGePoint3d* lastPoint, OdGeMatrix3d* xWorldToEye, ob* snapPoints)
	{
		IntPtr value;
		try
		{
			IntPtr value2 = new IntPtr(snapPoints);
			Matrix3d xWorldToEye2 = new Matrix3d(xWorldToEye);
			Point3d lastPoint2 = new Point3d(lastPoint);
			Point3d pickPoint2 = new Point3d(pickPoint);
			// The managed call takes the selection marker as an IntPtr, so the int is widened
			// here.
			value = (IntPtr)gsSelectionMark;
			// The OsnapOverruleRoot sits 20 bytes into the native overrule. The subject is wrapped
			// with RXObject.Create and cast to Entity, so a wrapper that is not an Entity throws
			// InvalidCastException, which the catch below does not handle.
			GetOsnapOverruleTarget((OsnapOverruleRoot*)((IntPtr)a + 20)).GetObjectSnapPoints((Entity)RXObject.Create((OdRxObject*)pSubject), (ObjectSnapModes)osnapMode, value, pickPoint2, lastPoint2, xWorldToEye2, new Point3dCollection(value2, false), (IntegerCollection)null);
		}
		catch (Teigha.Runtime.Exception ex)
		{
			// The managed ErrorStatus maps straight onto OdResult; eOk is returned only when the
			// call finishes without throwing.
			return (OdResult)ex.ErrorStatus;
		}
		return OdResult.eOk;
	}

	/// <summary>
	/// Same path as the overload above, except that insertionMat is also converted and passed to
	/// the GetObjectSnapPoints overload that takes an extra matrix.
	/// </summary>
	internal unsafe static OdResult OsnapOverruleGetOsnapPoints(MgOsnapOverrule* a, OdDbEntity* pSubject, OdDb.OsnapMode osnapMode, int gsSelectionMark, OdGePoint3d* pickPoint, OdGePoint3d* lastPoint, OdGeMatrix3d* xWorldToEye, ob* snapPoints, OdGeMatrix3d* insertionMat)
	{
		IntPtr value;
		try
		{
			Matrix3d insertionMat2 = new Matrix3d(insertionMat);
			IntPtr value2 = new IntPtr(snapPoints);
			Matrix3d xWorldToEye2 = new Matrix3d(xWorldToEye);
			Point3d lastPoint2 = new Point3d(lastPoint);
			Point3d pickPoint2 = new Point3d(pickPoint);
			value = (IntPtr)gsSelectionMark;
			GetOsnapOverruleTarget((OsnapOverruleRoot*)((IntPtr)a + 20)).GetObjectSnapPoints((Entity)RXObject.Create((OdRxObject*)pSubject), (ObjectSnapModes)osnapMode, value, pickPoint2, lastPoint2, xWorldToEye2, new Point3dCollection(value2, false), (IntegerCollection)null, insertionMat2);
		}
		catch (Teigha.Runtime.Exception ex)
		{
			return (OdResult)ex.ErrorStatus;
		}
		return OdResult.eOk;
	}

	/// <summary>
	/// Skips managed dispatch: the pointer is reinterpreted as the base OdDbOsnapOverrule and the
	/// arguments go to agqh unchanged.
	/// </summary>
	internal unsafe static OdResult xip(MgOsnapOverrule* a, OdDbEntity* pSubject, OdDb.OsnapMode osnapMode, int gsSelectionMark, OdGePoint3d* pickPoint, OdGePoint3d* lastPoint, OdGeMatrix3d* xWorldToEye, ob* snapPoints)
	{
		return agqh((OdDbOsnapOverrule*)a, pSubject, osnapMode, gsSelectionMark, pickPoint, lastPoint, xWorldToEye, snapPoints);
	}

	/// <summary>
	/// The insertionMat variant of the forwarder above; the extra matrix pointer is passed through
	/// without conversion.
	/// </summary>
	internal unsafe static OdResult xip(MgOsnapOverrule* a, OdDbEntity* pSubject, OdDb.OsnapMode osnapMode, int gsSelectionMark, OdGePoint3d* pickPoint, OdGePoint3d* lastPoint, OdGeMatrix3d* xWorldToEye, ob* snapPoints, OdGeMatrix3d* insertionMat)
	{
		return agqh((OdDbOsnapOverrule*)a, pSubject, osnapMode, gsSelectionMark, pickPoint, lastPoint, xWorldToEye, snapPoints, insertionMat);
	}

	/// <summary>
	/// The U1 return marshalling makes the bool cross the boundary as one byte; the value comes
	/// straight from agqi.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool xiq(MgOsnapOverrule* a, OdDbEntity* pSubject)
	{
		return agqi((OdDbOsnapOverrule*)a, pSubject);
	}

	/// <summary>
	/// xis and xit write 0 and 1 respectively into the same int at offset 8.
	/// </summary>
	internal unsafe static void xis(eaq* a)
	{
		*(int*)((IntPtr)a + 8) = 0;
	}

	internal unsafe static void xit(eaq* a)
	{
		*(int*)((IntPtr)a + 8) = 1;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static OsnapOverruleRoot* SetOsnapOverruleTarget(OsnapOverruleRoot* a, OsnapOverrule t)
	{
		// The handle is stored as a 32-bit int in the root's first field and rebuilt through
		// IntPtr. Setting the target reuses the existing handle, so InitOsnapOverruleRoot must
		// already have run on this root.
		IntPtr value = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return a;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static OsnapOverrule GetOsnapOverruleTarget(OsnapOverruleRoot* a)
	{
		IntPtr value = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)value;
		// After InitOsnapOverruleRoot and before any Set, the target is null and this returns
		// null. A target of another type throws InvalidCastException here.
		return (OsnapOverrule)gCHandle.Target;
	}

	internal unsafe static void xiz(eas* a)
	{
		// xiz and xjb work on the same OdRefCounter at offset 24: xiz calls abqq on it, and xjb
		// returns abqp's value for it.
		abqq((OdRefCounter*)((IntPtr)a + 24));
	}

	internal unsafe static int xjb(eas* a)
	{
		return abqp((OdRefCounter*)((IntPtr)a + 24));
	}

	internal unsafe static MgOsnapOverrule* xje(eat* a)
	{
		// xje reads the pointer stored in eat's first field, and xji writes it; xji ignores the
		// OdRxObjMod argument.
		return *(MgOsnapOverrule**)a;
	}

	internal unsafe static void xjg(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static eat* xji(eat* a, MgOsnapOverrule* pObject, OdRxObjMod __unnamed001)
	{
		*(MgOsnapOverrule**)a = pObject;
		return a;
	}

	/// <summary>
	/// xjm and xjn both reinterpret their argument as eaq and hand it to xjp.
	/// </summary>
	internal unsafe static void xjm(MgOsnapOverrule* a)
	{
		xjp((eaq*)a);
	}

	internal unsafe static void xjn(eas* a)
	{
		xjp((eaq*)a);
	}

	internal unsafe static void xjq(OdDbOsnapOverrule* a)
	{
		aegv((OdRxOverrule*)a);
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void FreeOsnapOverruleRoot(OsnapOverruleRoot* a)
	{
		// Frees the handle, then zeroes the slot so the root no longer holds the freed handle
		// value; no Set or Get may follow on this root.
		IntPtr value = new IntPtr(*(int*)a);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(int*)a = 0;
	}

	internal unsafe static void xjt(void* p)
	{
		odrxFree(p);
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecuritySafeCritical]
	internal unsafe static OsnapOverruleRoot* InitOsnapOverruleRoot(OsnapOverruleRoot* a)
	{
		// Allocates a handle with no target, so Get returns null until SetOsnapOverruleTarget
		// stores one.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(void**)a = value.ToPointer();
		return a;
	}

	internal unsafe static OdPsPlotStyleData* xlc(OdPsPlotStyleData* a)
	{
		// Default layout, which the setters below confirm: the color uint is at 0; the flag short
		// at 4 holds color policy with bit 1 dither, bit 2 grayscale and bit 4 set by xld. Byte 6
		// is adaptive linetype; shorts at 8, 10, 12, 14, 16, 18 and 20 are screening, physical
		// pen, virtual pen, linetype, fill, line end and line join. Doubles at 24 and 32 are
		// pattern size and lineweight. Screening starts at 100, both pens at -1 and lineweight at
		// -1.0.
		mpw((uint*)a, OdCmEntityColor.ColorMethod.kByColor);
		mpx((uint*)a, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		*(short*)((IntPtr)a + 4) = 0;
		*((byte*)a + 6) = 0;
		*(short*)((IntPtr)a + 8) = 100;
		*(short*)((IntPtr)a + 10) = -1;
		*(short*)((IntPtr)a + 12) = -1;
		*(short*)((IntPtr)a + 14) = 31;
		*(short*)((IntPtr)a + 16) = 73;
		*(short*)((IntPtr)a + 18) = 4;
		*(short*)((IntPtr)a + 20) = 5;
		double num = 0.0;
		*(double*)((IntPtr)a + 24) = num;
		*(double*)((IntPtr)a + 32) = -1.0;
		return a;
	}

	/// <summary>
	/// Copies the whole 32-bit color, then tests its three low bytes. For 0xC2FFFFFF all three are
	/// 0xFF, so bit 4 of the flags is cleared; for 0xC2FF0000 byte 0 is 0, so bit 4 is set. The
	/// rest of the flag bits are kept.
	/// </summary>
	internal unsafe static void xld(OdPsPlotStyleData* a, OdCmEntityColor* color)
	{
		*(uint*)a = (uint)(*(int*)color);
		if (*(byte*)((IntPtr)color + 2) == byte.MaxValue && *(byte*)((IntPtr)color + 1) == byte.MaxValue && (byte)(*(int*)color) == 255)
		{
			*(short*)((IntPtr)a + 4) &= -5;
		}
		else
		{
			*(short*)((IntPtr)a + 4) |= 4;
		}
	}

	/// <summary>
	/// Overwrites the whole flag short, which erases bits set earlier by xld, xll or xlm; call this
	/// before those setters if both are used.
	/// </summary>
	internal unsafe static void xle(OdPsPlotStyleData* a, short colorPolicy)
	{
		*(short*)((IntPtr)a + 4) = colorPolicy;
	}

	internal unsafe static void xlf(OdPsPlotStyleData* a, short physicalPenNumber)
	{
		*(short*)((IntPtr)a + 10) = physicalPenNumber;
	}

	internal unsafe static void xlg(OdPsPlotStyleData* a, short virtualPenNumber)
	{
		*(short*)((IntPtr)a + 12) = virtualPenNumber;
	}

	/// <summary>
	/// The int is truncated to a short, so 70000 is stored as 4464; xmd reads it back
	/// sign-extended.
	/// </summary>
	internal unsafe static void xlh(OdPsPlotStyleData* a, int screening)
	{
		*(short*)((IntPtr)a + 8) = (short)screening;
	}

	internal unsafe static void xli(OdPsPlotStyleData* a, double linePatternSize)
	{
		*(double*)((IntPtr)a + 24) = linePatternSize;
	}

	internal unsafe static void xlj(OdPsPlotStyleData* a, OdPs.LineType linetype)
	{
		*(short*)((IntPtr)a + 14) = (short)linetype;
	}

	/// <summary>
	/// Stored as a byte 1 or 0, which xmg reads back as nonzero or zero.
	/// </summary>
	internal unsafe static void xlk(OdPsPlotStyleData* a, [MarshalAs(UnmanagedType.U1)] bool adaptiveLinetype)
	{
		*((byte*)a + 6) = (adaptiveLinetype ? ((byte)1) : ((byte)0));
	}

	internal unsafe static void xll(OdPsPlotStyleData* a, [MarshalAs(UnmanagedType.U1)] bool grayScaleOn)
	{
		// Grayscale is bit value 2; -3 is every bit except that one, so clearing leaves dither and
		// the other bits intact. With flags 6, xmh returns true and xmi returns false.
		if (grayScaleOn)
		{
			*(short*)((IntPtr)a + 4) |= 2;
		}
		else
		{
			*(short*)((IntPtr)a + 4) &= -3;
		}
	}

	internal unsafe static void xlm(OdPsPlotStyleData* a, [MarshalAs(UnmanagedType.U1)] bool ditherOn)
	{
		// Dither is bit value 1; -2 masks out only that bit.
		if (ditherOn)
		{
			*(short*)((IntPtr)a + 4) |= 1;
		}
		else
		{
			*(short*)((IntPtr)a + 4) &= -2;
		}
	}

	internal unsafe static void xln(OdPsPlotStyleData* a, double lineweight)
	{
		*(double*)((IntPtr)a + 32) = lineweight;
	}

	internal unsafe static void xlo(OdPsPlotStyleData* a, OdPs.FillStyle fillStyle)
	{
		*(short*)((IntPtr)a + 16) = (short)fillStyle;
	}

	internal unsafe static void xlp(OdPsPlotStyleData* a, OdPs.LineEndStyle lineEndStyle)
	{
		*(short*)((IntPtr)a + 18) = (short)lineEndStyle;
	}

	internal unsafe static void xlq(OdPsPlotStyleData* a, OdPs.LineJoinStyle lineJoinStyle)
	{
		*(short*)((IntPtr)a + 20) = (short)lineJoinStyle;
	}

	internal unsafe static OdCmEntityColor* xlz(OdPsPlotStyleData* a)
	{
		// The color is the record's first field, so the record pointer is also the color pointer.
		return (OdCmEntityColor*)a;
	}

	internal unsafe static short xma(OdPsPlotStyleData* a)
	{
		// Returns the whole flag short, including the grayscale, dither and bit-4 flags, not only
		// the policy value that xle stored.
		return *(short*)((IntPtr)a + 4);
	}

	internal unsafe static short xmb(OdPsPlotStyleData* a)
	{
		return *(short*)((IntPtr)a + 10);
	}

	internal unsafe static short xmc(OdPsPlotStyleData* a)
	{
		return *(short*)((IntPtr)a + 12);
	}

	internal unsafe static int xmd(OdPsPlotStyleData* a)
	{
		return *(short*)((IntPtr)a + 8);
	}

	internal unsafe static double xme(OdPsPlotStyleData* a)
	{
		return *(double*)((IntPtr)a + 24);
	}

	internal unsafe static OdPs.LineType xmf(OdPsPlotStyleData* a)
	{
		return (OdPs.LineType)(*(short*)((IntPtr)a + 14));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool xmg(OdPsPlotStyleData* a)
	{
		return *((byte*)a + 6) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool xmh(OdPsPlotStyleData* a)
	{
		// Shifts the flags right by one and keeps the low bit, which reads the bit that xll
		// writes.
		bool result = (((ushort)(*(short*)((IntPtr)a + 4)) >> 1) & 1) != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool xmi(OdPsPlotStyleData* a)
	{
		bool result = (*(short*)((IntPtr)a + 4) & 1) != 0;
		return result;
	}

	internal unsafe static double xmj(OdPsPlotStyleData* a)
	{
		return *(double*)((IntPtr)a + 32);
	}

	internal unsafe static OdPs.FillStyle xmk(OdPsPlotStyleData* a)
	{
		return (OdPs.FillStyle)(*(short*)((IntPtr)a + 16));
	}

	internal unsafe static OdPs.LineEndStyle xml(OdPsPlotStyleData* a)
	{
		return (OdPs.LineEndStyle)(*(short*)((IntPtr)a + 18));
	}

	internal unsafe static OdPs.LineJoinStyle xmm(OdPsPlotStyleData* a)
	{
		return (OdPs.LineJoinStyle)(*(short*)((IntPtr)a + 20));
	}

	internal unsafe static OdPsPlotStyle* xmx(xg* a)
	{
		return *(OdPsPlotStyle**)a;
	}

	/// <summary>
	/// Calls xnh with the index, then xng, and only then reads the data pointer, so any change
	/// those calls make to it is reflected. The element address is data plus index times 4; index 3
	/// gives data + 12.
	/// </summary>
	internal unsafe static xg* xmz(eck* a, uint index)
	{
		xnh(a, index);
		xng(a);
		return (xg*)(*(byte**)a + index * 4);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static eck* xnb(eck* a, eck* source)
	{
		// Copies source's data pointer into a and calls abqq on the header 16 bytes before it.
		// Nothing is done with the buffer a held before.
		int num = (*(int*)a = *(int*)source);
		abqq((OdRefCounter*)(num - 16));
		return a;
	}

	internal unsafe static void xnc(eck* a)
	{
		// Passes the header address, data minus 16, to xnp.
		xnp(*(int*)a - 16);
	}

	internal unsafe static OdPsPlotStyle* ahns(xg* a)
	{
		return *(OdPsPlotStyle**)a;
	}

	internal unsafe static xg* xnk(eck* a)
	{
		return *(xg**)a;
	}

	internal unsafe static eck.Buffer* xnl(eck* a)
	{
		// xnl and xnn are inverses: the header is 16 bytes before the data, and the data is 16
		// bytes after the header.
		return (eck.Buffer*)(*(byte**)a - 16);
	}

	internal unsafe static xg* xnn(eck.Buffer* a)
	{
		return (xg*)((IntPtr)a + 16);
	}

	internal unsafe static void xnq(eck.Buffer* a)
	{
		abqq((OdRefCounter*)a);
	}

	internal unsafe static xg* xnr(xg* a, xg* pObject)
	{
		// Hands the source slot's 32-bit pointer value to xok for the destination slot.
		xok(a, *(int*)pObject);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool xnx(eck* a)
	{
		// True when abqp on the header's counter reports more than 1.
		return abqp((OdRefCounter*)(*(int*)a - 16)) > 1;
	}

	/// <summary>
	/// Moves 4-byte elements through xok in an order that tolerates overlap. If the destination
	/// starts at or before the source, or at or past the source's end, it copies forward. Otherwise
	/// it copies backward from the end. Example: source 100, destination 104, 3 elements: 104 is
	/// inside 100..112, so slot 112 gets 108's value, then 108 gets 104's, then 104 gets 100's.
	/// Each source element is read before it is overwritten.
	/// </summary>
	internal unsafe static void xny(xg* pDestination, xg* pSource, uint numObjects)
	{
		if ((nuint)(nint)pDestination <= (nuint)(nint)pSource || (nuint)(nint)pDestination >= (uint)(numObjects * 4) + (nuint)(nint)pSource)
		{
			uint num = numObjects;
			xg* ptr = pSource;
			if (numObjects != 0)
			{
				// The fixed byte distance between the ranges lets one moving pointer address both
				// the source and destination elements.
				int num2 = (int)((nint)pDestination - (nint)pSource);
				do
				{
					num--;
					xok((xg*)(num2 + (nint)ptr), *(int*)ptr);
					ptr = (xg*)((IntPtr)ptr + 4);
				}
				while (num != 0);
			}
		}
		else if (numObjects != 0)
		{
			xg* ptr2 = (xg*)((uint)(numObjects * 4) + (nuint)(nint)pDestination);
			int num3 = (int)((nint)pSource - (nint)pDestination);
			do
			{
				numObjects--;
				ptr2 = (xg*)((IntPtr)ptr2 - 4);
				xok(ptr2, *(int*)(num3 + (nint)ptr2));
			}
			while (numObjects != 0);
		}
	}

	/// <summary>
	/// Null does nothing; otherwise the pointer slot is zeroed. delete in finally runs only if the
	/// body leaves without setting flag, which means by an exception.
	/// </summary>
	internal unsafe static void xnz(xg* pObject)
	{
		xg* ptr = pObject;
		bool flag = false;
		try
		{
			if (pObject == null)
			{
				flag = true;
				return;
			}
			*(int*)pObject = 0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, pObject);
			}
		}
	}

	/// <summary>
	/// Visits the elements last to first, calling the single-element xoa overload on each.
	/// </summary>
	internal unsafe static void xoa(xg* objects, uint numObjects)
	{
		if (numObjects != 0)
		{
			xg* ptr = (xg*)((uint)(numObjects * 4) + (nuint)(nint)objects);
			do
			{
				numObjects--;
				ptr = (xg*)((IntPtr)ptr - 4);
				xoa(ptr);
			}
			while (numObjects != 0);
		}
	}

	/// <summary>
	/// The same overlap-aware move as xny, for 4-byte OdString elements, with each copy done by
	/// tfu.
	/// </summary>
	internal unsafe static void xod(OdString* pDestination, OdString* pSource, uint numObjects)
	{
		if ((nuint)(nint)pDestination <= (nuint)(nint)pSource || (nuint)(nint)pDestination >= (uint)(numObjects * 4) + (nuint)(nint)pSource)
		{
			uint num = numObjects;
			OdString* ptr = pSource;
			if (numObjects != 0)
			{
				int num2 = (int)((nint)pDestination - (nint)pSource);
				do
				{
					num--;
					tfu((OdString*)(num2 + (nint)ptr), ptr);
					ptr = (OdString*)((IntPtr)ptr + 4);
				}
				while (num != 0);
			}
		}
		else if (numObjects != 0)
		{
			OdString* ptr2 = (OdString*)((uint)(numObjects * 4) + (nuint)(nint)pDestination);
			int num3 = (int)((nint)pSource - (nint)pDestination);
			do
			{
				numObjects--;
				ptr2 = (OdString*)((IntPtr)ptr2 - 4);
				tfu(ptr2, (OdString*)(num3 + (nint)ptr2));
			}
			while (numObjects != 0);
		}
	}

	/// <summary>
	/// Calls abpq on a non-null string; as in xnz, delete runs only on the exception path.
	/// </summary>
	internal unsafe static void mlw(OdString* pObject)
	{
		OdString* ptr = pObject;
		bool flag = false;
		try
		{
			if (pObject == null)
			{
				flag = true;
				return;
			}
			abpq(pObject);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, pObject);
			}
		}
	}

	/// <summary>
	/// Passes the int at offset 4 to xnp only when the leading byte is zero; a nonzero byte leaves
	/// the buffer alone.
	/// </summary>
	internal unsafe static void xog(eck.reallocator* a)
	{
		if (*(byte*)a == 0)
		{
			xnp(*(int*)((IntPtr)a + 4));
		}
	}

	/// <summary>
	/// The same rule as xog, but the int at offset 4 is treated as a ke.Buffer and passed to mku.
	/// </summary>
	internal unsafe static void xoj(ke.reallocator* a)
	{
		if (*(byte*)a == 0)
		{
			mku((ke.Buffer*)*(int*)((IntPtr)a + 4));
		}
	}

	/// <summary>
	/// Resets the slot to a null pointer.
	/// </summary>
	internal unsafe static xg* xmv(xg* a)
	{
		*(int*)a = 0;
		return a;
	}

	internal unsafe static OdPsPlotStyle* xol(xg* a)
	{
		return *(OdPsPlotStyle**)a;
	}

	/// <summary>
	/// Copies forward only, with no overlap check. This is correct only when the ranges do not
	/// overlap or the destination comes before the source.
	/// </summary>
	internal unsafe static void xon(xg* pDestination, xg* pSource, uint numObjects)
	{
		if (numObjects != 0)
		{
			int num = (int)((nint)pDestination - (nint)pSource);
			do
			{
				numObjects--;
				xok((xg*)(num + (nint)pSource), *(int*)pSource);
				pSource = (xg*)((IntPtr)pSource + 4);
			}
			while (numObjects != 0);
		}
	}

	/// <summary>
	/// Always returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool xop()
	{
		return false;
	}

	/// <summary>
	/// Forward-only OdString copy through tfu; the same non-overlap precondition as xon applies.
	/// </summary>
	internal unsafe static void xoq(OdString* pDestination, OdString* pSource, uint numObjects)
	{
		if (numObjects != 0)
		{
			int num = (int)((nint)pDestination - (nint)pSource);
			do
			{
				numObjects--;
				tfu((OdString*)(num + (nint)pSource), pSource);
				pSource = (OdString*)((IntPtr)pSource + 4);
			}
			while (numObjects != 0);
		}
	}

	/// <summary>
	/// Assigns value to each of numObjects slots through meb, going backward. With destination 200
	/// and 2 elements, it writes 204 and then 200. A count of zero returns at once.
	/// </summary>
	internal unsafe static void mls(OdString* pDestination, uint numObjects, OdString* value)
	{
		if (numObjects == 0)
		{
			return;
		}
		OdString* ptr = (OdString*)((uint)(numObjects * 4) + (nuint)(nint)pDestination);
		do
		{
			numObjects--;
			ptr = (OdString*)((IntPtr)ptr - 4);
			OdString* ptr2 = ptr;
			OdString* ptr3 = ptr2;
			bool flag = false;
			try
			{
				if (ptr == null)
				{
					flag = true;
					// In a do-while, continue jumps to the loop condition, so the countdown still
					// ends the loop.
					continue;
				}
				meb(ptr, value);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					delete(ptr3, ptr2);
				}
			}
		}
		while (numObjects != 0);
	}

	/// <summary>
	/// The slot is zeroed before the source's raw pointer goes to xpf. Many later methods use the
	/// same zero-then-assign pattern, each with its own helper.
	/// </summary>
	internal unsafe static te* xpc(te* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		xpf(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDb3PointAngularDimension* xpe(te* a)
	{
		// Reads the raw pointer from the wrapper's first field; the getters below that return a
		// typed pointer from a one-field wrapper work the same way.
		return *(OdDb3PointAngularDimension**)a;
	}

	internal unsafe static OdDbPolygonMeshVertex* xqf(pe* a)
	{
		return *(OdDbPolygonMeshVertex**)a;
	}

	internal unsafe static OdDbPolygonMeshVertex* xqg(pe* a)
	{
		return *(OdDbPolygonMeshVertex**)a;
	}

	internal unsafe static ou* myg(ou* a)
	{
		*(int*)a = 0;
		return a;
	}

	internal unsafe static ou* xrf(ou* a, OdDb2dVertex* pObject)
	{
		xrj(a, pObject);
		return a;
	}

	internal unsafe static OdDb2dVertex* xrg(ou* a)
	{
		return *(OdDb2dVertex**)a;
	}

	internal unsafe static OdDb2dVertex* xrh(ou* a)
	{
		return *(OdDb2dVertex**)a;
	}

	internal unsafe static OdDb3dPolylineVertex* xrs(pd* a)
	{
		return *(OdDb3dPolylineVertex**)a;
	}

	internal unsafe static OdDb3dPolylineVertex* xrt(pd* a)
	{
		return *(OdDb3dPolylineVertex**)a;
	}

	internal unsafe static OdDbTypedId* xse(cvs.Buffer* a)
	{
		// The elements start 16 bytes past the buffer header, the same layout as the other buffers
		// here.
		return (OdDbTypedId*)((IntPtr)a + 16);
	}

	internal unsafe static void xsh(cvs.Buffer* a)
	{
		abqq((OdRefCounter*)a);
	}

	/// <summary>
	/// Does nothing for OdDbTypedId elements.
	/// </summary>
	internal unsafe static void xsi(OdDbTypedId* A_0, uint A_1)
	{
	}

	internal unsafe static sw* xta(sw* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		xtd(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbRadialDimension* xtc(sw* a)
	{
		return *(OdDbRadialDimension**)a;
	}

	internal unsafe static eft* xto(eft* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		xtr(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbRadialDimensionLarge* xtq(eft* a)
	{
		return *(OdDbRadialDimensionLarge**)a;
	}

	/// <summary>
	/// Writes a + vect into b and returns b. With a=(1,2) and vect=(3,4), b becomes (4,6). Each
	/// component of a is read before that component of b is written, so b may be the same point as
	/// a.
	/// </summary>
	internal unsafe static OdGePoint2d* xub(OdGePoint2d* a, OdGePoint2d* b, OdGeVector2d* vect)
	{
		*(double*)b = *(double*)vect + *(double*)a;
		*(double*)((IntPtr)b + 8) = *(double*)((IntPtr)vect + 8) + *(double*)((IntPtr)a + 8);
		return b;
	}

	internal unsafe static uo* xud(uo* a, OdBaseObjectPtr* pObject)
	{
		*(int*)a = 0;
		xuk(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbRasterImageDef* xuf(uo* a)
	{
		return *(OdDbRasterImageDef**)a;
	}

	/// <summary>
	/// A growLength of 0 becomes 8, so mxj(a, 10, 0) calls ojw(10, 8). The stored data pointer is
	/// the allocation plus 16, which leaves room for the header that xnl-style accessors expect.
	/// </summary>
	internal unsafe static od* mxj(od* a, uint physicalLength, int growLength)
	{
		*(int*)a = 0;
		growLength = ((growLength != 0) ? growLength : 8);
		*(int*)a = (int)((IntPtr)ojw(physicalLength, growLength) + 16);
		return a;
	}

	internal unsafe static ur* xuh(ur* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		xum(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbRasterImage* xuj(ur* a)
	{
		return *(OdDbRasterImage**)a;
	}

	/// <summary>
	/// Same as the xud above, but the source is an OdRxObjectPtr.
	/// </summary>
	internal unsafe static uo* xud(uo* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		xuk(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbRasterImageDef* xux(uo* a)
	{
		return *(OdDbRasterImageDef**)a;
	}

	internal unsafe static us* xvh(us* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		xvk(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbRasterVariables* xvj(us* a)
	{
		return *(OdDbRasterVariables**)a;
	}

	internal unsafe static sn* xvv(sn* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		xvy(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbRay* xvx(sn* a)
	{
		return *(OdDbRay**)a;
	}

	internal unsafe static sh* xwr(sh* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		xwu(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbRegAppTableRecord* xwt(sh* a)
	{
		return *(OdDbRegAppTableRecord**)a;
	}

	internal unsafe static wz* xxp(wz* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		xxy(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbRenderSettings* xxr(wz* a)
	{
		return *(OdDbRenderSettings**)a;
	}

	internal unsafe static xb* xxs(xb* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		xya(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbRenderEnvironment* xxu(xb* a)
	{
		return *(OdDbRenderEnvironment**)a;
	}

	internal unsafe static xc* xxv(xc* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		xyc(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbRenderGlobal* xxx(xc* a)
	{
		return *(OdDbRenderGlobal**)a;
	}

	/// <summary>
	/// Stores the pointer as given; the OdRxObjMod argument is ignored.
	/// </summary>
	internal unsafe static el* mev(el* a, OdResBuf* pObject, OdRxObjMod __unnamed001)
	{
		*(OdResBuf**)a = pObject;
		return a;
	}

	internal unsafe static OdResBuf* xym(el* a)
	{
		// Detaches the pointer: it returns the stored value and leaves the slot null. xyp, by
		// contrast, reads without clearing.
		OdResBuf* result = *(OdResBuf**)a;
		*(int*)a = 0;
		return result;
	}

	internal unsafe static el* xyn(el* a, el* pObject)
	{
		// Passes the other wrapper's raw pointer value to xyo.
		xyo(a, *(int*)pObject);
		return a;
	}

	internal unsafe static byte* ahmw(nk* a)
	{
		return *(byte**)a;
	}

	internal unsafe static OdResBuf* xyp(el* a)
	{
		return *(OdResBuf**)a;
	}

	internal unsafe static void* xzh(OdDbRevolveOptions* a, uint A_0)
	{
		// Runs agtt first, then deletes the object only when bit 0 of A_0 is set; 1 deletes, 0
		// keeps. The returned pointer must not be used after a delete.
		agtt(a);
		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}
		return a;
	}

	internal unsafe static sr* xzr(sr* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		xzu(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbRotatedDimension* xzt(sr* a)
	{
		return *(OdDbRotatedDimension**)a;
	}

	internal unsafe static vu* yav(vu* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		yba(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbSection* yax(vu* a)
	{
		return *(OdDbSection**)a;
	}

	internal unsafe static vw* ybn(vw* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		ybs(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbSectionManager* ybp(vw* a)
	{
		return *(OdDbSectionManager**)a;
	}

	internal unsafe static OdDbSectionManagerIterator* ybr(vx* a)
	{
		return *(OdDbSectionManagerIterator**)a;
	}

	internal unsafe static vv* yce(vv* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		ych(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbSectionSettings* ycg(vv* a)
	{
		return *(OdDbSectionSettings**)a;
	}

	internal unsafe static ekq* ycs(ekq* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		ycv(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbSequenceEnd* ycu(ekq* a)
	{
		return *(OdDbSequenceEnd**)a;
	}

	internal unsafe static vf* ydg(vf* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		ydj(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbSkyBackground* ydi(vf* a)
	{
		return *(OdDbSkyBackground**)a;
	}

	/// <summary>
	/// Writes the subentity type at offset 0 and the index at offset 4.
	/// </summary>
	internal unsafe static OdDbSubentId* utz(OdDbSubentId* a, OdDb.SubentType type, int index)
	{
		*(int*)a = (int)type;
		*(int*)((IntPtr)a + 4) = index;
		return a;
	}

	internal unsafe static mi* yec(OdDbBaseFullSubentPath* a)
	{
		// Reinterprets the full subentity path as mi without any conversion.
		return (mi*)a;
	}

	internal unsafe static oq* mxx(oq* a)
	{
		*(int*)a = 0;
		return a;
	}

	internal unsafe static OdDbRegion* yei(oq* a)
	{
		return *(OdDbRegion**)a;
	}

	internal unsafe static os* mya(os* a)
	{
		*(int*)a = 0;
		return a;
	}

	internal unsafe static elm* yej(elm* a, OdRxObjectPtr* pObject)
	{
		*(int*)a = 0;
		yex(a, *(int*)pObject);
		return a;
	}

	internal unsafe static OdDbSweptSurface* yel(elm* a)
	{
		return *(OdDbSweptSurface**)a;
	}

	internal unsafe static void yep(eln* a)
	{
		// Passes the header, data minus 16, to yfk; yeu does the same with yfo for elo.
		yfk(*(int*)a - 16);
	}

	internal unsafe static void yeu(elo* a)
	{
		yfo(*(int*)a - 16);
	}

	internal unsafe static eln.Buffer* yfd(eln* a)
	{
		return (eln.Buffer*)(*(byte**)a - 16);
	}

	internal unsafe static elo.Buffer* yfh(elo* a)
	{
		return (elo.Buffer*)(*(byte**)a - 16);
	}

	internal unsafe static OdDbSubentId** yfi(eln.Buffer* a)
	{
		return (OdDbSubentId**)((IntPtr)a + 16);
	}

	internal unsafe static void yfl(eln.Buffer* a)
	{
		abqq((OdRefCounter*)a);
	}

	internal unsafe static os* yfm(elo.Buffer* a)
	{
		return (os*)((IntPtr)a + 16);
	}

	internal unsafe static void yfp(elo.Buffer* a)
	{
		abqq((OdRefCounter*)a);
	}

	internal unsafe static eln* yfv(eln* a, eln* source)
	{
		// Calls abqq on the source header before yfk on a's old header, then copies the pointer.
		// With this order, assigning an array to itself calls abqq before yfk on the same header.
		abqq((OdRefCounter*)(*(int*)source - 16));
		yfk(*(int*)a - 16);
		*(OdDbSubentId***)a = *(OdDbSubentId***)source;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool yfw(eln* a)
	{
		// True when abqp on the header's counter reports more than 1.
		return abqp((OdRefCounter*)(*(int*)a - 16)) > 1;
	}

	/// <summary>
	/// The same overlap-aware forward or backward move as xny, but each element is a raw 4-byte
	/// pointer copied directly.
	/// </summary>
	internal unsafe static void yfx(OdDbSubentId** pDestination, OdDbSubentId** pSource, uint numObjects)
	{
		if ((nuint)(nint)pDestination <= (nuint)(nint)pSource || (nuint)(nint)pDestination >= (uint)(numObjects * 4) + (nuint)(nint)pSource)
		{
			uint num = numObjects;
			OdDbSubentId** ptr = pSource;
			if (numObjects != 0)
			{
				int num2 = (int)((nint)pDestination - (nint)pSource);
				do
				{
					num--;
					*(int*)(num2 + (nint)ptr) = *(int*)ptr;
					ptr = (OdDbSubentId**)((IntPtr)ptr + 4);
				}
				while (num != 0);
			}
		}
		else if (numObjects != 0)
		{
			OdDbSubentId** ptr2 = (OdDbSubentId**)((uint)(numObjects * 4) + (nuint)(nint)pDestination);
			int num3 = (int)((nint)pSource - (nint)pDestination);
			do
			{
				numObjects--;
				ptr2 = (OdDbSubentId**)((IntPtr)ptr2 - 4);
				*(int*)ptr2 = *(int*)(num3 + (nint)ptr2);
			}
			while (numObjects != 0);
		}
	}

	/// <summary>
	/// yfy and yfz do nothing for raw OdDbSubentId pointer elements.
	/// </summary>
	internal unsafe static void yfy(OdDbSubentId** pObject)
	{
	}

	internal unsafe static void yfz(OdDbSubentId** objects, uint numObjects)
	{
	}
}

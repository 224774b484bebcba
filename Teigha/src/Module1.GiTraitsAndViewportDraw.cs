using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security;


internal partial class Module1
{
	/// <summary>
	/// Packs the alpha into the low byte of the 32-bit value and sets bit 25 (33554432 =
	/// 0x02000000) as the method byte 0x02. For example, alpha 128 is stored as 0x02000080. Any
	/// bits from an earlier value are overwritten rather than merged.
	/// </summary>
	internal unsafe static OdCmTransparency* CreateTransparency(OdCmTransparency* pThis, byte alpha)
	{
		*(uint*)pThis = (uint)(alpha) | 33554432U;
		return pThis;
	}

	/// <summary>
	/// Writes the same packed form as CreateTransparency, so a value set here compares equal to one
	/// built there with the same alpha.
	/// </summary>
	internal unsafe static void SetTransparencyAlpha(OdCmTransparency* pThis, byte alpha)
	{
		*(uint*)pThis = ((uint)(alpha) | 33554432U);
	}

	internal unsafe static void SubEntityTraitsSetColor(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis, ushort color)
	{
		// The managed traits object is reached through a GCHandle stored 4 bytes into the native
		// wrapper. Every SubEntityTraits accessor in this file relies on that offset, so a layout
		// change must update them all together.
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		traits.Color = (short)color;
	}

	internal unsafe static void SubEntityTraitsSetTrueColor(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis, OdCmEntityColor* color)
	{
		Teigha.Colors.EntityColor entityColor = new Teigha.Colors.EntityColor(color);
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		traits.TrueColor = entityColor;
	}

	internal unsafe static void SubEntityTraitsSetSelectionMarker(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis, int selectionMarker)
	{
		// On a 32-bit process the IntPtr holds the int exactly. On 64-bit it is sign-extended, so
		// a negative marker stays negative.
		IntPtr marker = (IntPtr)selectionMarker;
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		traits.SetSelectionMarker(marker);
	}

	internal unsafe static void SubEntityTraitsSetFillType(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis, OdGiFillType fillType)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		traits.FillType = (Teigha.GraphicsInterface.FillType)fillType;
	}

	internal unsafe static void SubEntityTraitsSetLineWeight(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis, OdDb.LineWeight lineWeight)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		traits.LineWeight = (Teigha.DatabaseServices.LineWeight)lineWeight;
	}

	internal unsafe static void SubEntityTraitsSetLineTypeScale(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis, double lineTypeScale)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		traits.LineTypeScale = lineTypeScale;
	}

	internal unsafe static void SubEntityTraitsSetThickness(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis, double thickness)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		traits.Thickness = thickness;
	}

	internal unsafe static void SubEntityTraitsSetMapper(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis, OdGiMapper* pMapper)
	{
		Teigha.GraphicsInterface.Mapper mapper;
		// A null native mapper clears the managed Mapper instead of wrapping a null pointer.
		if (pMapper != null)
		{
			mapper = Teigha.GraphicsInterface.Mapper.Create(pMapper);
		}
		else
		{
			mapper = null;
		}
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		traits.Mapper = mapper;
	}

	internal unsafe static ushort SubEntityTraitsColor(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		return (ushort)traits.Color;
	}

	internal unsafe static OdCmEntityColor* SubEntityTraitsTrueColor(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis, OdCmEntityColor* result)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		Teigha.Colors.EntityColor trueColor = traits.TrueColor;
		*(int*)result = trueColor.TrueColor;
		return result;
	}

	internal unsafe static OdDbStub* SubEntityTraitsLayer(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		Teigha.DatabaseServices.ObjectId layer = traits.Layer;
		// Truncates the id to int before making a pointer, so this round-trip keeps the full value
		// only where pointers are 32 bits wide. The same holds for every OdDbStub* return below.
		return (OdDbStub*)(int)layer.m_id;
	}

	internal unsafe static OdDbStub* SubEntityTraitsLineType(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		Teigha.DatabaseServices.ObjectId lineType = traits.LineType;
		return (OdDbStub*)(int)lineType.m_id;
	}

	internal unsafe static OdGiFillType SubEntityTraitsFillType(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		return (OdGiFillType)traits.FillType;
	}

	internal unsafe static OdDb.LineWeight SubEntityTraitsLineWeight(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		return (OdDb.LineWeight)traits.LineWeight;
	}

	internal unsafe static double SubEntityTraitsLineTypeScale(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		return traits.LineTypeScale;
	}

	internal unsafe static double SubEntityTraitsThickness(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		return traits.Thickness;
	}

	internal unsafe static OdDb.PlotStyleNameType SubEntityTraitsPlotStyleNameType(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		Teigha.DatabaseServices.PlotStyleDescriptor plotStyleDescriptor = traits.PlotStyleDescriptor;
		return (OdDb.PlotStyleNameType)plotStyleDescriptor.PlotStyleType;
	}

	internal unsafe static OdDbStub* SubEntityTraitsPlotStyleNameId(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		Teigha.DatabaseServices.PlotStyleDescriptor plotStyleDescriptor = traits.PlotStyleDescriptor;
		Teigha.DatabaseServices.ObjectId plotId = plotStyleDescriptor.PlotId;
		return (OdDbStub*)(int)plotId.m_id;
	}

	internal unsafe static OdDbStub* SubEntityTraitsMaterial(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		Teigha.DatabaseServices.ObjectId material = traits.Material;
		return (OdDbStub*)(int)material.m_id;
	}

	internal unsafe static OdDbStub* SubEntityTraitsVisualStyle(Teigha.GraphicsInterface.OdMgSubEntityTraits* pThis)
	{
		Teigha.GraphicsInterface.SubEntityTraits traits = Module1.SubEntityTraitsRootTarget((SubEntityTraitsRoot*)((byte*)pThis + 4));
		Teigha.DatabaseServices.ObjectId visualStyle = traits.VisualStyle;
		return (OdDbStub*)(int)visualStyle.m_id;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static SubEntityTraitsRoot* SubEntityTraitsRootAssign(SubEntityTraitsRoot* pThis, Teigha.GraphicsInterface.SubEntityTraits t)
	{
		// The first 4 bytes of the root hold the GCHandle. Assigning changes its target in place,
		// so the handle itself keeps its identity and does not need to be freed or reallocated.
		IntPtr pTarget = new IntPtr(*(int*)pThis);
		GCHandle gchandle = (GCHandle)pTarget;
		gchandle.Target = t;
		return pThis;
	}

	[SecuritySafeCritical]
	internal unsafe static Teigha.GraphicsInterface.SubEntityTraits SubEntityTraitsRootTarget(SubEntityTraitsRoot* pThis)
	{
		// Reads the handle as a 32-bit int, which matches the 4-byte store in
		// SubEntityTraitsRootConstruct only when pointers are 32 bits. The returned target is null
		// until an Assign call has run.
		IntPtr pTarget = new IntPtr(*(int*)pThis);
		GCHandle gchandle = (GCHandle)pTarget;
		return (Teigha.GraphicsInterface.SubEntityTraits)gchandle.Target;
	}

	internal unsafe static void SubEntityTraitsImplAddRef(SubEntityTraitsImpl* pThis)
	{
		// The reference counter sits 8 bytes into the implementation object, after the native
		// header.
		Module1.abqq((OdRefCounter*)((byte*)pThis + 8));
	}

	internal unsafe static int SubEntityTraitsImplRefCount(SubEntityTraitsImpl* pThis)
	{
		return Module1.abqp((OdRefCounter*)((byte*)pThis + 8));
	}

	internal unsafe static Teigha.GraphicsInterface.OdMgSubEntityTraits* SubEntityTraitsPtrGet(SubEntityTraitsPtr* pThis)
	{
		return *(Teigha.GraphicsInterface.OdMgSubEntityTraits**)pThis;
	}

	internal unsafe static void SubEntityTraitsPtrFree(void* ptr)
	{
		Module1.odrxFree(ptr);
	}

	/// <summary>
	/// Stores the pointer without adding a reference. The OdRxObjMod argument marks this as taking
	/// over a reference the caller already holds, which SubEntityTraitsPtrRelease later gives up.
	/// </summary>
	internal unsafe static SubEntityTraitsPtr* SubEntityTraitsPtrConstruct(SubEntityTraitsPtr* pThis, Teigha.GraphicsInterface.OdMgSubEntityTraits* pObject, OdRxObjMod __unnamed001)
	{
		*(Teigha.GraphicsInterface.OdMgSubEntityTraits**)pThis = pObject;
		return pThis;
	}

	internal unsafe static void SubEntityTraitsPtrRelease(OdGiSubEntityTraits* ptr)
	{
		Module1.abqt((OdRxObject*)ptr);
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static SubEntityTraitsRoot* SubEntityTraitsRootConstruct(SubEntityTraitsRoot* pThis)
	{
		// Allocates a normal, non-pinned handle with no target, so the root can exist before any
		// managed object is attached. Every root built here must be passed to Destruct exactly
		// once, or the handle leaks.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(void**)pThis = handle.ToPointer();
		return pThis;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void SubEntityTraitsRootDestruct(SubEntityTraitsRoot* pThis)
	{
		// Frees the handle and then zeroes the slot. Without the zero, a second Destruct or a
		// later Target read would use a freed handle.
		IntPtr pTarget = new IntPtr(*(int*)pThis);
		GCHandle gchandle = (GCHandle)pTarget;
		gchandle.Free();
		*(int*)pThis = 0;
	}

	internal unsafe static void SubEntityTraitsFree(void* ptr)
	{
		Module1.odrxFree(ptr);
	}

	internal unsafe static void TextStyleSetFontFilePath(OdGiTextStyle* pThis, OdString* fontFilePath)
	{
		// The font file path is stored 20 bytes into the native text style. The file name, by
		// contrast, is at offset 28.
		Module1.tfu((OdString*)((byte*)pThis + 20), fontFilePath);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TextStyleFlag7(OdGiTextStyle* pThis)
	{
		// Flag bits are packed into a 16-bit word at offset 64, and each TextStyleFlagN method
		// tests bit N of it. For example, a word of 0x0082 makes Flag1 and Flag7 true.
		bool result = ((byte)(*(ushort*)((byte*)pThis + 64) >> 7) & 1) != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TextStyleFlag1(OdGiTextStyle* pThis)
	{
		bool result = ((byte)(*(ushort*)((byte*)pThis + 64) >> 1) & 1) != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TextStyleFlag2(OdGiTextStyle* pThis)
	{
		bool result = ((byte)(*(ushort*)((byte*)pThis + 64) >> 2) & 1) != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TextStyleFlag3(OdGiTextStyle* pThis)
	{
		bool result = ((byte)(*(ushort*)((byte*)pThis + 64) >> 3) & 1) != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TextStyleFlag4(OdGiTextStyle* pThis)
	{
		bool result = ((byte)(*(ushort*)((byte*)pThis + 64) >> 4) & 1) != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TextStyleFlag6(OdGiTextStyle* pThis)
	{
		bool result = ((byte)(*(ushort*)((byte*)pThis + 64) >> 6) & 1) != 0;
		return result;
	}

	/// <summary>
	/// Returns a pointer into the style itself, not a copy, so it stays valid only as long as the
	/// style does.
	/// </summary>
	internal unsafe static OdString* TextStyleFileName(OdGiTextStyle* pThis)
	{
		return (OdString*)((byte*)pThis + 28);
	}

	internal unsafe static double TextStylePriorSize(OdGiTextStyle* pThis)
	{
		// The doubles sit back to back at offsets 32, 40, 48 and 56, just before the flag word at
		// offset 64.
		return *(double*)((byte*)pThis + 32);
	}

	internal unsafe static double TextStyleXScale(OdGiTextStyle* pThis)
	{
		return *(double*)((byte*)pThis + 40);
	}

	internal unsafe static double TextStyleObliquing(OdGiTextStyle* pThis)
	{
		return *(double*)((byte*)pThis + 48);
	}

	internal unsafe static double TextStyleTrackingPercent(OdGiTextStyle* pThis)
	{
		return *(double*)((byte*)pThis + 56);
	}

	internal unsafe static OdString* TextStyleTypeface(OdGiTextStyle* pThis)
	{
		return (OdString*)((byte*)pThis + 72);
	}

	internal unsafe static void TextStyleSetTypeface(OdGiTextStyle* pThis, OdString* name)
	{
		// Assigns through the same helper as the font path, targeting the typeface string at
		// offset 72.
		Module1.tfu((OdString*)((byte*)pThis + 72), name);
	}

	internal unsafe static OdGiTransientManager* TransientManagerPtrGet(TransientManagerPtr* pThis)
	{
		return *(OdGiTransientManager**)pThis;
	}

	internal unsafe static OdDbObject* DbObjectPtrGet(DbObjectPtr* pThis)
	{
		return *(OdDbObject**)pThis;
	}

	/// <summary>
	/// Stores the pointer without adding a reference, as the other Ptr constructs in this file do.
	/// </summary>
	internal unsafe static DbViewportPtr* DbViewportPtrConstruct(DbViewportPtr* pPtr, OdDbViewport* pObject, OdRxObjMod __unnamed001)
	{
		*(OdDbViewport**)pPtr = pObject;
		return pPtr;
	}

	internal unsafe static OdDbViewport* DbViewportPtrGet(DbViewportPtr* pThis)
	{
		return *(OdDbViewport**)pThis;
	}

	internal unsafe static OdDbViewport* DbViewportPtrDereference(DbViewportPtr* pThis)
	{
		return *(OdDbViewport**)pThis;
	}

	internal unsafe static DbViewportTableRecordPtr* DbViewportTableRecordPtrConstruct(DbViewportTableRecordPtr* pPtr, OdDbViewportTableRecord* pObject, OdRxObjMod __unnamed001)
	{
		*(OdDbViewportTableRecord**)pPtr = pObject;
		return pPtr;
	}

	internal unsafe static OdDbViewportTableRecord* DbViewportTableRecordPtrGet(DbViewportTableRecordPtr* pThis)
	{
		return *(OdDbViewportTableRecord**)pThis;
	}

	internal unsafe static OdDbViewportTableRecord* DbViewportTableRecordPtrDereference(DbViewportTableRecordPtr* pThis)
	{
		return *(OdDbViewportTableRecord**)pThis;
	}

	internal unsafe static uint* UInt32ArrayAt(UInt32Array* pThis, uint index)
	{
		// Checks the index and makes the buffer unshared before the address is returned, so a
		// write through the result cannot show up in other arrays that share the buffer. That
		// order has to be kept.
		Module1.pse(pThis, index);
		Module1.psc(pThis);
		// Elements are 4 bytes wide. For example, index 3 gives the data pointer plus 12.
		return (uint*)(*(byte**)pThis + index * 4);
	}

	internal unsafe static UInt32Array.Buffer* UInt32ArrayBuffer(UInt32Array* pThis)
	{
		// A 16-byte buffer header, beginning with the reference counter, sits just before the
		// element data.
		return (UInt32Array.Buffer*)(*(byte**)pThis - 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UInt32ArrayIsShared(UInt32Array* pThis)
	{
		// A count above 1 means another array holds the same buffer, so writing requires a copy
		// first.
		return Module1.abqp((OdRefCounter*)(*(byte**)pThis - 16)) > 1;
	}

	/// <summary>
	/// uint elements need no construction or destruction, so these are intentionally empty.
	/// </summary>
	internal unsafe static void UInt32ArrayConstructElements(uint* elements, uint count)
	{
	}

	internal unsafe static void UInt32ArrayDestroyElements(uint* elements, uint count)
	{
	}

	internal unsafe static uint* UInt32ArrayBufferData(UInt32Array.Buffer* pThis)
	{
		return (uint*)((byte*)pThis + 16);
	}

	internal unsafe static void UInt32ArrayBufferAddRef(UInt32Array.Buffer* pThis)
	{
		Module1.abqq((OdRefCounter*)pThis);
	}

#if false // duplicate of Module1.GiDrawablesAndTraits.cs AlwaysTrue
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysTrue()
	{
		return true;
	}
#endif

	internal unsafe static OdCmEntityColor.ColorMethod EntityColorMethod(OdCmEntityColor* pThis)
	{
		// The packed color keeps red, green and blue in bytes 0 to 2 and the color method in byte
		// 3, which is the layout the Rgbm helpers below also read.
		return (OdCmEntityColor.ColorMethod)(*((byte*)pThis + 3));
	}

	internal unsafe static short EntityColorIndex(OdCmEntityColor* pThis)
	{
		return Module1.ptf((uint*)pThis);
	}

	internal unsafe static byte EntityColorBlue(OdCmEntityColor* pThis)
	{
		return *((byte*)pThis + 2);
	}

	internal unsafe static byte EntityColorGreen(OdCmEntityColor* pThis)
	{
		return *((byte*)pThis + 1);
	}

	internal unsafe static byte EntityColorRed(OdCmEntityColor* pThis)
	{
		// The low byte of the packed value is red.
		return (byte)(*(int*)pThis);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EntityColorIsByAci(OdCmEntityColor* pThis)
	{
		// A method byte of 195 (0xC3) means the color is given by an index rather than RGB.
		return *((byte*)pThis + 3) == 195;
	}

	internal unsafe static OdCmEntityColor.ColorMethod RgbmColorMethod(uint* pRGBM)
	{
		return (OdCmEntityColor.ColorMethod)(*((byte*)pRGBM + 3));
	}

	internal unsafe static byte RgbmBlue(uint* pRGBM)
	{
		return *((byte*)pRGBM + 2);
	}

	internal unsafe static byte RgbmGreen(uint* pRGBM)
	{
		return *((byte*)pRGBM + 1);
	}

	internal unsafe static byte RgbmRed(uint* pRGBM)
	{
		return (byte)(*pRGBM);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RgbmIsByAci(uint* pRGBM)
	{
		return *((byte*)pRGBM + 3) == 195;
	}

	internal unsafe static VariantArrayIterator* VariantArrayIteratorConstruct(VariantArrayIterator* pThis, OdRxObjectPtr* pObject)
	{
		*(int*)pThis = 0;
		Module1.ptm(pThis, *(OdRxObject**)pObject);
		return pThis;
	}

	internal unsafe static OdGiVariant* VariantArrayIteratorCurrent(VariantArrayIterator* pThis)
	{
		return *(OdGiVariant**)pThis;
	}

	internal unsafe static Teigha.GraphicsInterface.VariantType VariantTypeToManaged(OdGiVariant.EnumType* pThis)
	{
		return (Teigha.GraphicsInterface.VariantType)(*(int*)pThis);
	}

	internal unsafe static OdGiContextualColors* ViewportContextualColors(OdGiViewport* ptr)
	{
		// Always returns null, so callers must handle the absence of contextual colors.
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ViewportIsPerspective(Teigha.GraphicsInterface.OdMgViewport* pThis)
	{
		Teigha.GraphicsInterface.Viewport viewport = Module1.ViewportRootTarget((ViewportRoot*)((byte*)pThis + 4));
		return viewport.IsPerspective;
	}

	internal unsafe static uint ViewportId(Teigha.GraphicsInterface.OdMgViewport* pThis)
	{
		Teigha.GraphicsInterface.Viewport viewport = Module1.ViewportRootTarget((ViewportRoot*)((byte*)pThis + 4));
		// Narrows the IntPtr id to 32 bits. ViewportDrawIsValidId widens it back the same way.
		return (uint)(int)viewport.ViewportId;
	}

	internal unsafe static short ViewportAcadWindowId(Teigha.GraphicsInterface.OdMgViewport* pThis)
	{
		Teigha.GraphicsInterface.Viewport viewport = Module1.ViewportRootTarget((ViewportRoot*)((byte*)pThis + 4));
		return (short)viewport.AcadWindowId;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ViewportFrontAndBackClipping(Teigha.GraphicsInterface.OdMgViewport* pThis, bool* clipFront, bool* clipBack, double* front, double* back)
	{
		Teigha.GraphicsInterface.Viewport viewport = Module1.ViewportRootTarget((ViewportRoot*)((byte*)pThis + 4));
		Teigha.GraphicsInterface.FrontAndBackClipping frontAndBackClipping = viewport.FrontAndBackClipping;
		*clipFront = frontAndBackClipping.m_clipFront;
		*clipBack = frontAndBackClipping.m_clipBack;
		*front = frontAndBackClipping.m_front;
		*back = frontAndBackClipping.m_back;
		// Every output is written before this point, even when neither plane clips, so callers can
		// read all four regardless of the result.
		return *clipFront || *clipBack;
	}

	internal unsafe static double ViewportLinetypeScaleMultiplier(Teigha.GraphicsInterface.OdMgViewport* pThis)
	{
		Teigha.GraphicsInterface.Viewport viewport = Module1.ViewportRootTarget((ViewportRoot*)((byte*)pThis + 4));
		return viewport.LinetypeScaleMultiplier;
	}

	internal unsafe static double ViewportLinetypeGenerationCriteria(Teigha.GraphicsInterface.OdMgViewport* pThis)
	{
		Teigha.GraphicsInterface.Viewport viewport = Module1.ViewportRootTarget((ViewportRoot*)((byte*)pThis + 4));
		return viewport.LinetypeGenerationCriteria;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ViewportRoot* ViewportRootAssign(ViewportRoot* pThis, Teigha.GraphicsInterface.Viewport t)
	{
		IntPtr pTarget = new IntPtr(*(int*)pThis);
		GCHandle gchandle = (GCHandle)pTarget;
		gchandle.Target = t;
		return pThis;
	}

	[SecuritySafeCritical]
	internal unsafe static Teigha.GraphicsInterface.Viewport ViewportRootTarget(ViewportRoot* pThis)
	{
		IntPtr pTarget = new IntPtr(*(int*)pThis);
		GCHandle gchandle = (GCHandle)pTarget;
		return (Teigha.GraphicsInterface.Viewport)gchandle.Target;
	}

	internal unsafe static void ViewportImplAddRef(ViewportImpl* pThis)
	{
		Module1.abqq((OdRefCounter*)((byte*)pThis + 8));
	}

	internal unsafe static int ViewportImplRefCount(ViewportImpl* pThis)
	{
		return Module1.abqp((OdRefCounter*)((byte*)pThis + 8));
	}

	internal unsafe static Teigha.GraphicsInterface.OdMgViewport* ViewportPtrGet(ViewportPtr* pThis)
	{
		return *(Teigha.GraphicsInterface.OdMgViewport**)pThis;
	}

	internal unsafe static void ViewportPtrFree(void* ptr)
	{
		Module1.odrxFree(ptr);
	}

	internal unsafe static ViewportPtr* ViewportPtrConstruct(ViewportPtr* pThis, Teigha.GraphicsInterface.OdMgViewport* pObject, OdRxObjMod __unnamed001)
	{
		*(Teigha.GraphicsInterface.OdMgViewport**)pThis = pObject;
		return pThis;
	}

	internal unsafe static void ViewportPtrRelease(OdGiViewport* ptr)
	{
		Module1.abqt((OdRxObject*)ptr);
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static ViewportRoot* ViewportRootConstruct(ViewportRoot* pThis)
	{
		// Same handle lifetime as SubEntityTraitsRootConstruct: each root needs exactly one
		// matching Destruct.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(void**)pThis = handle.ToPointer();
		return pThis;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void ViewportRootDestruct(ViewportRoot* pThis)
	{
		IntPtr pTarget = new IntPtr(*(int*)pThis);
		GCHandle gchandle = (GCHandle)pTarget;
		gchandle.Free();
		*(int*)pThis = 0;
	}

	internal unsafe static void ViewportFree(void* ptr)
	{
		Module1.odrxFree(ptr);
	}

	internal unsafe static void VisualStylePtrFree(void* ptr)
	{
		Module1.odrxFree(ptr);
	}

	internal unsafe static void WipeoutPtrFree(void* ptr)
	{
		Module1.odrxFree(ptr);
	}

	internal unsafe static OdGiAbstractClipBoundary.BoundaryType ClipBoundaryType(OdGiAbstractClipBoundary* pThis)
	{
		// Always reports a normal boundary, whatever the object holds.
		return OdGiAbstractClipBoundary.BoundaryType.kNormal;
	}

	internal unsafe static OdGiViewport* ViewportDrawViewport(Teigha.GraphicsInterface.OdMgViewportDraw* pThis)
	{
		Teigha.GraphicsInterface.CommonDraw commonDraw = Module1.ViewportDrawRootTarget((CommonDrawRoot*)((byte*)pThis + 4));
		// The cast assumes the handle targets a ViewportDraw. A plain CommonDraw would throw an
		// InvalidCastException here.
		Teigha.GraphicsInterface.Viewport viewport = ((Teigha.GraphicsInterface.ViewportDraw)commonDraw).Viewport;
		return viewport.GetImpObj();
	}

	internal unsafe static uint ViewportDrawSequenceNumber(Teigha.GraphicsInterface.OdMgViewportDraw* pThis)
	{
		Teigha.GraphicsInterface.CommonDraw commonDraw = Module1.ViewportDrawRootTarget((CommonDrawRoot*)((byte*)pThis + 4));
		return (uint)((Teigha.GraphicsInterface.ViewportDraw)commonDraw).SequenceNumber;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ViewportDrawIsValidId(Teigha.GraphicsInterface.OdMgViewportDraw* pThis, uint viewportId)
	{
		Teigha.GraphicsInterface.CommonDraw commonDraw = Module1.ViewportDrawRootTarget((CommonDrawRoot*)((byte*)pThis + 4));
		IntPtr id = new IntPtr((int)viewportId);
		return ((Teigha.GraphicsInterface.ViewportDraw)commonDraw).IsValidId(id);
	}

	internal unsafe static OdGiViewportGeometry* ViewportDrawGeometry(Teigha.GraphicsInterface.OdMgViewportDraw* pThis)
	{
		Teigha.GraphicsInterface.CommonDraw commonDraw = Module1.ViewportDrawRootTarget((CommonDrawRoot*)((byte*)pThis + 4));
		Teigha.GraphicsInterface.ViewportGeometry geometry = ((Teigha.GraphicsInterface.ViewportDraw)commonDraw).Geometry;
		return geometry.GetImpObj();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static CommonDrawRoot* CommonDrawRootAssign(CommonDrawRoot* pThis, Teigha.GraphicsInterface.CommonDraw t)
	{
		IntPtr pTarget = new IntPtr(*(int*)pThis);
		GCHandle gchandle = (GCHandle)pTarget;
		gchandle.Target = t;
		return pThis;
	}

	[SecuritySafeCritical]
	internal unsafe static Teigha.GraphicsInterface.CommonDraw ViewportDrawRootTarget(CommonDrawRoot* pThis)
	{
		IntPtr pTarget = new IntPtr(*(int*)pThis);
		GCHandle gchandle = (GCHandle)pTarget;
		return (Teigha.GraphicsInterface.CommonDraw)gchandle.Target;
	}

	internal unsafe static SharedArray* SharedArrayCopy(SharedArray* pThis, SharedArray* source)
	{
		// The copy shares the source buffer instead of duplicating it. The count in the 16-byte
		// header before the data is raised so that the buffer outlives either array.
		byte* buffer = *(byte**)source;
		*(byte**)pThis = buffer;
		Module1.abqq((OdRefCounter*)(buffer - 16));
		return pThis;
	}

	internal unsafe static OdGiRegenType CommonDrawRegenType(CommonDrawWrapper* pThis)
	{
		// The CommonDraw handle sits 4 bytes into the wrapper, at the same offset the ViewportDraw
		// accessors use.
		Teigha.GraphicsInterface.CommonDraw commonDraw = Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)pThis + 4));
		return (OdGiRegenType)commonDraw.RegenType;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CommonDrawRegenAbort(CommonDrawWrapper* pThis)
	{
		Teigha.GraphicsInterface.CommonDraw commonDraw = Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)pThis + 4));
		return commonDraw.RegenAbort;
	}

	internal unsafe static OdGiSubEntityTraits* CommonDrawSubEntityTraits(CommonDrawWrapper* pThis)
	{
		Teigha.GraphicsInterface.CommonDraw commonDraw = Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)pThis + 4));
		Teigha.GraphicsInterface.SubEntityTraits subEntityTraits = commonDraw.SubEntityTraits;
		return subEntityTraits.GetImpObj();
	}

	internal unsafe static OdGiGeometry* CommonDrawRawGeometry(CommonDrawWrapper* pThis)
	{
		Teigha.GraphicsInterface.CommonDraw commonDraw = Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)pThis + 4));
		Teigha.GraphicsInterface.RawGeometry rawGeometry = commonDraw.RawGeometry;
		return rawGeometry.GetImpObj();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CommonDrawIsDragging(CommonDrawWrapper* pThis)
	{
		Teigha.GraphicsInterface.CommonDraw commonDraw = Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)pThis + 4));
		return commonDraw.IsDragging;
	}

	internal unsafe static double CommonDrawDeviation(CommonDrawWrapper* pThis, OdGiDeviationType deviationType, OdGePoint3d* pointOnCurve)
	{
		// The point is converted before the managed call so that the callee never holds the native
		// pointer.
		Teigha.Geometry.Point3d pointOnCurve2 = new Teigha.Geometry.Point3d(pointOnCurve);
		Teigha.GraphicsInterface.CommonDraw commonDraw = Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)pThis + 4));
		return commonDraw.Deviation((Teigha.GraphicsInterface.DeviationType)deviationType, pointOnCurve2);
	}

	internal unsafe static uint CommonDrawNumberOfIsolines(CommonDrawWrapper* pThis)
	{
		Teigha.GraphicsInterface.CommonDraw commonDraw = Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)pThis + 4));
		return (uint)commonDraw.NumberOfIsolines;
	}

	internal unsafe static OdGiContext* CommonDrawContext(CommonDrawWrapper* pThis)
	{
		Teigha.GraphicsInterface.CommonDraw commonDraw = Module1.CommonDrawRootTarget((CommonDrawRoot*)((byte*)pThis + 4));
		Teigha.GraphicsInterface.Context context = commonDraw.Context;
		return context.GetImpObj();
	}

	internal unsafe static void CommonDrawImplAddRef(CommonDrawImpl* pThis)
	{
		Module1.abqq((OdRefCounter*)((byte*)pThis + 8));
	}

	internal unsafe static int CommonDrawImplRefCount(CommonDrawImpl* pThis)
	{
		return Module1.abqp((OdRefCounter*)((byte*)pThis + 8));
	}

	internal unsafe static Teigha.GraphicsInterface.OdMgViewportDraw* ViewportDrawPtrGet(ViewportDrawPtr* pThis)
	{
		return *(Teigha.GraphicsInterface.OdMgViewportDraw**)pThis;
	}

	[SecuritySafeCritical]
	internal unsafe static Teigha.GraphicsInterface.CommonDraw CommonDrawRootTarget(CommonDrawRoot* pThis)
	{
		IntPtr pTarget = new IntPtr(*(int*)pThis);
		GCHandle gchandle = (GCHandle)pTarget;
		return (Teigha.GraphicsInterface.CommonDraw)gchandle.Target;
	}

	internal unsafe static void ViewportDrawPtrFree(void* ptr)
	{
		Module1.odrxFree(ptr);
	}

	internal unsafe static ViewportDrawPtr* ViewportDrawPtrConstruct(ViewportDrawPtr* pThis, Teigha.GraphicsInterface.OdMgViewportDraw* pObject, OdRxObjMod __unnamed001)
	{
		*(Teigha.GraphicsInterface.OdMgViewportDraw**)pThis = pObject;
		return pThis;
	}

	internal unsafe static void ViewportDrawPtrRelease(OdGiViewportDraw* ptr)
	{
		Module1.abqt((OdRxObject*)ptr);
	}

	internal unsafe static void CommonDrawPtrRelease(OdGiCommonDraw* ptr)
	{
		Module1.abqt((OdRxObject*)ptr);
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static CommonDrawRoot* CommonDrawRootConstruct(CommonDrawRoot* pThis)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(void**)pThis = handle.ToPointer();
		return pThis;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void CommonDrawRootDestruct(CommonDrawRoot* pThis)
	{
		IntPtr pTarget = new IntPtr(*(int*)pThis);
		GCHandle gchandle = (GCHandle)pTarget;
		gchandle.Free();
		*(int*)pThis = 0;
	}

	internal unsafe static void CommonDrawFree(void* ptr)
	{
		Module1.odrxFree(ptr);
	}

	internal static int abs(int _X)
	{
		return System.Math.Abs(_X);
	}

	internal unsafe static OdGeVector3d* VectorConstruct(OdGeVector3d* rhs, double xx, double yy, double zz)
	{
		*(double*)rhs = xx;
		*(double*)((byte*)rhs + 8) = yy;
		*(double*)((byte*)rhs + 16) = zz;
		return rhs;
	}

	internal unsafe static OdGeVector3d* VectorAssign(OdGeVector3d* pThis, OdGeVector3d* vect)
	{
		*(double*)pThis = *(double*)vect;
		*(double*)((byte*)pThis + 8) = *(double*)((byte*)vect + 8);
		*(double*)((byte*)pThis + 16) = *(double*)((byte*)vect + 16);
		return pThis;
	}

	/// <summary>
	/// Writes rhs = pt1 − point componentwise. For example, (5,2,0) − (1,1,1) gives (4,1,−1). rhs
	/// may alias neither input safely because the doubles are read and written one by one in order.
	/// </summary>
	internal unsafe static OdGeVector3d* PointSubtract(OdGePoint3d* pt1, OdGeVector3d* rhs, OdGePoint3d* point)
	{
		*(double*)rhs = *(double*)pt1 - *(double*)point;
		*(double*)((byte*)rhs + 8) = *(double*)((byte*)pt1 + 8) - *(double*)((byte*)point + 8);
		*(double*)((byte*)rhs + 16) = *(double*)((byte*)pt1 + 16) - *(double*)((byte*)point + 16);
		return rhs;
	}

	/// <summary>
	/// Clears all six pointer slots so that unset per-edge arrays read as null. The layout assumes
	/// 4-byte pointers.
	/// </summary>
	internal unsafe static OdGiEdgeData* EdgeDataConstruct(OdGiEdgeData* pThis)
	{
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = 0;
		*(int*)((byte*)pThis + 8) = 0;
		*(int*)((byte*)pThis + 12) = 0;
		*(int*)((byte*)pThis + 16) = 0;
		*(int*)((byte*)pThis + 20) = 0;
		return pThis;
	}

	/// <summary>
	/// Only the pointer is stored. The caller keeps ownership of the array and must keep it alive
	/// while the edge data is used.
	/// </summary>
	internal unsafe static void EdgeDataSetColors(OdGiEdgeData* pThis, ushort* colors)
	{
		*(ushort**)pThis = colors;
	}

	internal unsafe static void EdgeDataSetTrueColors(OdGiEdgeData* pThis, OdCmEntityColor* colors)
	{
		*(OdCmEntityColor**)((byte*)pThis + 4) = colors;
	}

	internal unsafe static void EdgeDataSetLayers(OdGiEdgeData* pThis, OdDbStub** layerIds)
	{
		*(OdDbStub***)((byte*)pThis + 8) = layerIds;
	}

	internal unsafe static void EdgeDataSetLinetypes(OdGiEdgeData* pThis, OdDbStub** linetypeIds)
	{
		*(OdDbStub***)((byte*)pThis + 12) = linetypeIds;
	}

	internal unsafe static void EdgeDataSetSelectionMarkers(OdGiEdgeData* pThis, int* selectionMarkers)
	{
		*(int**)((byte*)pThis + 16) = selectionMarkers;
	}

	internal unsafe static void EdgeDataSetVisibility(OdGiEdgeData* pThis, byte* visibilities)
	{
		*(byte**)((byte*)pThis + 20) = visibilities;
	}

	internal unsafe static ushort* EdgeDataColors(OdGiEdgeData* pThis)
	{
		return *(ushort**)pThis;
	}

	internal unsafe static OdCmEntityColor* EdgeDataTrueColors(OdGiEdgeData* pThis)
	{
		return *(OdCmEntityColor**)((byte*)pThis + 4);
	}

	internal unsafe static OdDbStub** EdgeDataLayerIds(OdGiEdgeData* pThis)
	{
		return *(OdDbStub***)((byte*)pThis + 8);
	}

	internal unsafe static OdDbStub** EdgeDataLinetypeIds(OdGiEdgeData* pThis)
	{
		return *(OdDbStub***)((byte*)pThis + 12);
	}

	internal unsafe static int* EdgeDataSelectionMarkers(OdGiEdgeData* pThis)
	{
		return *(int**)((byte*)pThis + 16);
	}

	internal unsafe static byte* EdgeDataVisibility(OdGiEdgeData* pThis)
	{
		return *(byte**)((byte*)pThis + 20);
	}

	/// <summary>
	/// Clears all nine pointer slots of the face data.
	/// </summary>
	internal unsafe static OdGiFaceData* FaceDataConstruct(OdGiFaceData* pThis)
	{
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = 0;
		*(int*)((byte*)pThis + 8) = 0;
		*(int*)((byte*)pThis + 12) = 0;
		*(int*)((byte*)pThis + 16) = 0;
		*(int*)((byte*)pThis + 20) = 0;
		*(int*)((byte*)pThis + 24) = 0;
		*(int*)((byte*)pThis + 28) = 0;
		*(int*)((byte*)pThis + 32) = 0;
		return pThis;
	}

	internal unsafe static void FaceDataSetColors(OdGiFaceData* pThis, ushort* colors)
	{
		*(ushort**)pThis = colors;
	}

	internal unsafe static void FaceDataSetTrueColors(OdGiFaceData* pThis, OdCmEntityColor* colors)
	{
		*(OdCmEntityColor**)((byte*)pThis + 4) = colors;
	}

	internal unsafe static void FaceDataSetLayers(OdGiFaceData* pThis, OdDbStub** layerIds)
	{
		*(OdDbStub***)((byte*)pThis + 8) = layerIds;
	}

	internal unsafe static void FaceDataSetSelectionMarkers(OdGiFaceData* pThis, int* selectionMarkers)
	{
		*(int**)((byte*)pThis + 12) = selectionMarkers;
	}

	/// <summary>
	/// Normals sit at offset 20 and visibility at offset 16. This is not the order the setters
	/// appear in, so the offsets must be kept as written.
	/// </summary>
	internal unsafe static void FaceDataSetNormals(OdGiFaceData* pThis, OdGeVector3d* normals)
	{
		*(OdGeVector3d**)((byte*)pThis + 20) = normals;
	}

	internal unsafe static void FaceDataSetVisibility(OdGiFaceData* pThis, byte* visibilities)
	{
		*(byte**)((byte*)pThis + 16) = visibilities;
	}

	internal unsafe static void FaceDataSetMaterials(OdGiFaceData* pThis, OdDbStub** materialIds)
	{
		*(OdDbStub***)((byte*)pThis + 24) = materialIds;
	}

	/// <summary>
	/// Mappers, at offset 28, and transparency, at offset 32, have setters but no getters in this
	/// file.
	/// </summary>
	internal unsafe static void FaceDataSetMappers(OdGiFaceData* pThis, OdGiMapper* mappers)
	{
		*(OdGiMapper**)((byte*)pThis + 28) = mappers;
	}

	internal unsafe static void FaceDataSetTransparency(OdGiFaceData* pThis, OdCmTransparency* transparencies)
	{
		*(OdCmTransparency**)((byte*)pThis + 32) = transparencies;
	}

	internal unsafe static ushort* FaceDataColors(OdGiFaceData* pThis)
	{
		return *(ushort**)pThis;
	}

	internal unsafe static OdCmEntityColor* FaceDataTrueColors(OdGiFaceData* pThis)
	{
		return *(OdCmEntityColor**)((byte*)pThis + 4);
	}

	internal unsafe static OdDbStub** FaceDataLayerIds(OdGiFaceData* pThis)
	{
		return *(OdDbStub***)((byte*)pThis + 8);
	}

	internal unsafe static int* FaceDataSelectionMarkers(OdGiFaceData* pThis)
	{
		return *(int**)((byte*)pThis + 12);
	}

	internal unsafe static OdGeVector3d* FaceDataNormals(OdGiFaceData* pThis)
	{
		return *(OdGeVector3d**)((byte*)pThis + 20);
	}

	internal unsafe static byte* FaceDataVisibility(OdGiFaceData* pThis)
	{
		return *(byte**)((byte*)pThis + 16);
	}

	/// <summary>
	/// Clears the normals, the orientation flag and the true-color slots of the vertex data.
	/// </summary>
	internal unsafe static OdGiVertexData* VertexDataConstruct(OdGiVertexData* pThis)
	{
		*(int*)pThis = 0;
		*(int*)((byte*)pThis + 4) = 0;
		*(int*)((byte*)pThis + 8) = 0;
		return pThis;
	}

	internal unsafe static void VertexDataSetNormals(OdGiVertexData* pThis, OdGeVector3d* normals)
	{
		*(OdGeVector3d**)pThis = normals;
	}

	internal unsafe static void VertexDataSetOrientationFlag(OdGiVertexData* pThis, OdGiOrientationType orientationType)
	{
		*(int*)((byte*)pThis + 4) = (int)orientationType;
	}

	internal unsafe static void VertexDataSetTrueColors(OdGiVertexData* pThis, OdCmEntityColor* colors)
	{
		*(OdCmEntityColor**)((byte*)pThis + 8) = colors;
	}

	internal unsafe static OdGeVector3d* VertexDataNormals(OdGiVertexData* pThis)
	{
		return *(OdGeVector3d**)pThis;
	}

	internal unsafe static OdCmEntityColor* VertexDataTrueColors(OdGiVertexData* pThis)
	{
		return *(OdCmEntityColor**)((byte*)pThis + 8);
	}

	internal unsafe static OdGiPathNode* GeometryCurrentGiPath(OdGiGeometry* pThis)
	{
		// Always returns null, so there is never a current path to report.
		return null;
	}
}

using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;

// Native types of the drawing SDK that the public wrapper classes point at. They are opaque: the
// wrappers reach their fields by byte offsets, so a type has a size or fields only where the code
// needs them.

internal struct OdString { }
internal struct OdStringArray { }
internal struct OdStreamBuf { }
internal struct OdStreamBufPtr { }

internal struct OdRxObject { }
internal struct OdRxClass { }
internal struct OdRxDictionary { }

internal struct OdGePoint2d { }
internal struct OdGePoint3d { }
internal struct OdGeVector3d { }

internal struct OdDbHandle { }
internal struct OdDbObjectId { }
internal struct OdDbDatabase { }
internal struct OdDbIdMapping { }
internal struct OdDbMText { }
internal struct OdDbTable { }
internal struct OdDbTableStyle { }
internal struct OdDbMentalRayRenderSettings { }
internal struct OdDbGraphNode { }
internal struct OdCDsPtrArray { }
internal struct OdDbDynBlockReferenceProperty { }
internal struct OdDbDynBlockReferencePropertyArray { }
internal struct OdDbLayerStateManager { }
/// <summary>
/// A colour as the SDK keeps it: its entity colour (RGB and colour method, 4 bytes), then the
/// OdStrings of its name and of its colour book.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct OdCmColor { }

/// <summary>
/// Grid line properties as the native table takes them; PropertyMask says which fields count.
/// The color sits at byte 16.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct OdGridProperty
{
  internal GridProperties eUsed;
  internal GridLineStyle eLineStyle;
  internal LineWeight eLineWeight;
  internal int lLinetype;
  internal OdCmColor cColor;
  internal Visibility eVisibility;
  internal double dDoublelineSpacing;
}

/// <summary>
/// The native reactor of a layer state manager. Each event's handler is kept behind a GCHandle,
/// whose 32-bit GCHandleSlots key sits at byte 4 times its slot number, slots 1 to 11 in the order
/// below.
/// </summary>
internal unsafe struct OdDbLayerStateManagerReactor
{
  internal LayerStateEventHandler abortLayerStateDelete { get { return (LayerStateEventHandler)GetHandler(4); } set { SetHandler(4, value); } }
  internal LayerStateRenameEventHandler abortLayerStateRename { get { return (LayerStateRenameEventHandler)GetHandler(8); } set { SetHandler(8, value); } }
  internal LayerStateEventHandler abortLayerStateRestore { get { return (LayerStateEventHandler)GetHandler(12); } set { SetHandler(12, value); } }
  internal LayerStateEventHandler layerStateCompareFailed { get { return (LayerStateEventHandler)GetHandler(16); } set { SetHandler(16, value); } }
  internal LayerStateEventHandler layerStateCreated { get { return (LayerStateEventHandler)GetHandler(20); } set { SetHandler(20, value); } }
  internal LayerStateDeletedEventHandler layerStateDeleted { get { return (LayerStateDeletedEventHandler)GetHandler(24); } set { SetHandler(24, value); } }
  internal LayerStateRenameEventHandler layerStateRenamed { get { return (LayerStateRenameEventHandler)GetHandler(28); } set { SetHandler(28, value); } }
  internal LayerStateEventHandler layerStateRestored { get { return (LayerStateEventHandler)GetHandler(32); } set { SetHandler(32, value); } }
  internal LayerStateEventHandler layerStateToBeDeleted { get { return (LayerStateEventHandler)GetHandler(36); } set { SetHandler(36, value); } }
  internal LayerStateRenameEventHandler layerStateToBeRenamed { get { return (LayerStateRenameEventHandler)GetHandler(40); } set { SetHandler(40, value); } }
  internal LayerStateEventHandler layerStateToBeRestored { get { return (LayerStateEventHandler)GetHandler(44); } set { SetHandler(44, value); } }

  Delegate GetHandler(int offset)
  {
    fixed (OdDbLayerStateManagerReactor* p = &this)
    {
      GCHandle root = Teigha.Runtime.GCHandleSlots.Get(*(int*)((byte*)p + offset));
      return (Delegate)root.Target;
    }
  }

  void SetHandler(int offset, Delegate value)
  {
    fixed (OdDbLayerStateManagerReactor* p = &this)
    {
      GCHandle root = Teigha.Runtime.GCHandleSlots.Get(*(int*)((byte*)p + offset));
      root.Target = value;
    }
  }
}

internal struct OdGiDrawableTraits { }
internal struct OdGiRenderSettingsTraits { }
internal struct OdGiMentalRayRenderSettingsTraits { }

internal struct OdGsPageParams { }
internal struct OdGsPageParamsArray { }

internal struct OdLyLayerFilter { }
internal struct OdLyLayerFilterPtrArray { }
internal struct OdLyLayerGroup { }
internal struct OdLyIdArray { }

namespace Oda
{
  /// <summary>
  /// What other openers of a file are denied; the same values as Teigha.Runtime.FileShareMode.
  /// </summary>
  internal enum FileShareMode
  {
    kShareDenyReadWrite = 16,
    kShareDenyWrite = 32,
    kShareDenyRead = 48,
    kShareDenyNo = 64,
  }
}

namespace TD_PDF_2D_EXPORT
{
  /// <summary>
  /// The PDF export parameter block; its last field is the byte at 64.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 68)]
  internal struct PDFExportParams { }
}

namespace TD_DWF_EXPORT
{
  /// <summary>
  /// The DWF export parameter block; its last field is the byte at 68.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 72)]
  internal struct DwExportParams { }

  /// <summary>
  /// The 3D DWF export parameter block; its last field is the 16-byte thumbnail at 28.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 44)]
  internal struct Dwf3dExportParams { }

  internal struct DwfPageData
  {
    internal struct FontResource { }
    internal struct ImageResource { }
  }

  internal struct DwfPageDataArray { }
  internal struct FontResourceArray { }
}

namespace TD_DWF_IMPORT
{
  /// <summary>
  /// Public because DWFImport hands it to its subclasses.
  /// </summary>
  public struct OdDwfImport { }
}

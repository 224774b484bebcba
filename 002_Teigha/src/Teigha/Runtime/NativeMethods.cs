using System;
using System.Runtime.InteropServices;
using TD_DWF_EXPORT;

namespace Teigha.Runtime
{
  /// <summary>
  /// Native helpers of the drawing SDK that the public wrapper classes call. Native pointers are
  /// passed as they are; the SDK hands out blocks below 2 GB, so they also fit the 4-byte slots
  /// the wrappers read and write.
  /// </summary>
  internal static unsafe class NativeMethods
  {
    #region Memory
    [DllImport("TD_Native", EntryPoint = "Allocate")]
    internal static extern void* Allocate(uint size);

    [DllImport("TD_Native", EntryPoint = "Delete")]
    internal static extern void Delete(void* p);

    /// <summary>
    /// Takes the address of the buffer header as a 4-byte value.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "ReleaseArrayBuffer")]
    internal static extern void ReleaseArrayBuffer(int pBuffer);
    #endregion

    #region Strings and streams
    [DllImport("TD_Native", EntryPoint = "GetStringChars")]
    internal static extern char* GetStringChars(OdString* str);

    [DllImport("TD_Native", EntryPoint = "AssignString")]
    internal static extern void AssignString(OdString* destination, OdString* source);

    [DllImport("TD_Native", EntryPoint = "StringArrayBegin")]
    internal static extern OdString* StringArrayBegin(OdStringArray* array);

    [DllImport("TD_Native", EntryPoint = "StringArrayEnd")]
    internal static extern OdString* StringArrayEnd(OdStringArray* array);

    [DllImport("TD_Native", EntryPoint = "AssignStreamBuf")]
    internal static extern void AssignStreamBuf(OdStreamBufPtr* destination, OdStreamBuf* source);
    #endregion

    #region Export parameters
    [DllImport("TD_Native", EntryPoint = "PageParamsBegin")]
    internal static extern OdGsPageParams* PageParamsBegin(OdGsPageParamsArray* array);

    [DllImport("TD_Native", EntryPoint = "PageParamsEnd")]
    internal static extern OdGsPageParams* PageParamsEnd(OdGsPageParamsArray* array);

    [DllImport("TD_Native", EntryPoint = "PageDataBegin")]
    internal static extern DwfPageData* PageDataBegin(DwfPageDataArray* array);

    [DllImport("TD_Native", EntryPoint = "PageDataEnd")]
    internal static extern DwfPageData* PageDataEnd(DwfPageDataArray* array);

    [DllImport("TD_Native", EntryPoint = "FontsBegin")]
    internal static extern DwfPageData.FontResource* FontsBegin(FontResourceArray* array);

    [DllImport("TD_Native", EntryPoint = "FontsEnd")]
    internal static extern DwfPageData.FontResource* FontsEnd(FontResourceArray* array);
    #endregion

    #region RX objects
    [DllImport("TD_Native", EntryPoint = "RxObjectIsA")]
    internal static extern OdRxClass* RxObjectIsA(OdRxObject* obj);

    [DllImport("TD_Native", EntryPoint = "RxClassName")]
    internal static extern char* RxClassName(OdRxClass* cls);

    [DllImport("TD_Native", EntryPoint = "RxObjectClone")]
    internal static extern OdRxObject* RxObjectClone(OdRxObject* obj);

    [DllImport("TD_Native", EntryPoint = "RxObjectRelease")]
    internal static extern void RxObjectRelease(OdRxObject* obj);

    [DllImport("TD_Native", EntryPoint = "RxClassDictionary")]
    internal static extern OdRxDictionary* RxClassDictionary();

    [DllImport("TD_Native", EntryPoint = "RxDictionaryGetAt")]
    internal static extern OdRxObject* RxDictionaryGetAt(OdRxDictionary* dict, [MarshalAs(UnmanagedType.LPWStr)] string key);

    [DllImport("TD_Native", EntryPoint = "RxDictionaryPutAt")]
    internal static extern OdRxObject* RxDictionaryPutAt(OdRxDictionary* dict, [MarshalAs(UnmanagedType.LPWStr)] string key, OdRxObject* value);

    [DllImport("TD_Native", EntryPoint = "RxDictionaryHas")]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool RxDictionaryHas(OdRxDictionary* dict, [MarshalAs(UnmanagedType.LPWStr)] string key);

    [DllImport("TD_Native", EntryPoint = "RxDictionaryRemove")]
    internal static extern OdRxObject* RxDictionaryRemove(OdRxDictionary* dict, [MarshalAs(UnmanagedType.LPWStr)] string key);

    [DllImport("TD_Native", EntryPoint = "RxDictionaryNumEntries")]
    internal static extern int RxDictionaryNumEntries(OdRxDictionary* dict);

    [DllImport("TD_Native", EntryPoint = "RxDictionaryKeyAt")]
    internal static extern char* RxDictionaryKeyAt(OdRxDictionary* dict, int index);

    [DllImport("TD_Native", EntryPoint = "RxDictionaryValueAt")]
    internal static extern OdRxObject* RxDictionaryValueAt(OdRxDictionary* dict, int index);
    #endregion

    #region Tables
    [DllImport("TD_Native", EntryPoint = "TableNumRows")]
    internal static extern int TableNumRows(OdDbTable* table);

    [DllImport("TD_Native", EntryPoint = "TableNumColumns")]
    internal static extern int TableNumColumns(OdDbTable* table);
    #endregion

    #region Arrays
    [DllImport("TD_Native", EntryPoint = "GraphNodeArrayLength")]
    internal static extern int GraphNodeArrayLength(OdCDsPtrArray* array);

    [DllImport("TD_Native", EntryPoint = "GraphNodeArrayAt")]
    internal static extern OdDbGraphNode* GraphNodeArrayAt(OdCDsPtrArray* array, int index);

    [DllImport("TD_Native", EntryPoint = "GraphNodeArraySetAt")]
    internal static extern void GraphNodeArraySetAt(OdCDsPtrArray* array, int index, OdDbGraphNode* node);

    [DllImport("TD_Native", EntryPoint = "GraphNodeArrayInsertAt")]
    internal static extern void GraphNodeArrayInsertAt(OdCDsPtrArray* array, int index, OdDbGraphNode* node);

    [DllImport("TD_Native", EntryPoint = "GraphNodeArrayRemoveAt")]
    internal static extern void GraphNodeArrayRemoveAt(OdCDsPtrArray* array, int index);

    [DllImport("TD_Native", EntryPoint = "GraphNodeArrayClear")]
    internal static extern void GraphNodeArrayClear(OdCDsPtrArray* array);

    [DllImport("TD_Native", EntryPoint = "DynBlockReferencePropertyArrayLength")]
    internal static extern int DynBlockReferencePropertyArrayLength(OdDbDynBlockReferencePropertyArray* array);

    [DllImport("TD_Native", EntryPoint = "DynBlockReferencePropertyArrayAt")]
    internal static extern OdDbDynBlockReferenceProperty* DynBlockReferencePropertyArrayAt(OdDbDynBlockReferencePropertyArray* array, int index);

    [DllImport("TD_Native", EntryPoint = "LayerFilterArrayLength")]
    internal static extern int LayerFilterArrayLength(OdLyLayerFilterPtrArray* array);

    [DllImport("TD_Native", EntryPoint = "LayerFilterArrayAt")]
    internal static extern OdLyLayerFilter* LayerFilterArrayAt(OdLyLayerFilterPtrArray* array, int index);

    [DllImport("TD_Native", EntryPoint = "LayerIdArrayLength")]
    internal static extern int LayerIdArrayLength(OdLyIdArray* array);

    [DllImport("TD_Native", EntryPoint = "LayerIdArrayAt")]
    internal static extern OdDbObjectId* LayerIdArrayAt(OdLyIdArray* array, int index);
    #endregion

    #region Geometry and subentity paths
    /// <summary>
    /// Appends one point to a native point array.
    /// </summary>
    [DllImport("TD_Native", EntryPoint = "AppendPoint3d")]
    internal static extern void AppendPoint3d(void* array, double x, double y, double z);

    [DllImport("TD_Native", EntryPoint = "AssignFullSubentPath")]
    internal static extern void AssignFullSubentPath(OdDbFullSubentPath* destination, OdDbFullSubentPath* source);
    #endregion
  }
}

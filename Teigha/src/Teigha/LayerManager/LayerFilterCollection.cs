/*
 * Presents a native array of layer-filter pointers as an ICollection, keeping the raw array
 * pointer and the LayerFilter it was built from. CopyTo reads elements by index through the
 * indexer, so it depends on Count and this[]. The collection reports itself as unsynchronized and
 * gives null for SyncRoot. The enumerator keeps an index that starts at -1 and advances against
 * the collection's Count.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.LayerManager
{
  /// <summary>
  /// Collections of the pointers to filters.
  /// Wrapper for AcArray of AcLyLayerFilter pointers.
  /// </summary>
  [Wrapper("AcArray<AcLyLayerFilter*>")]
  public sealed partial class LayerFilterCollection : System.Collections.ICollection
  {
    /// <summary>
    /// Holding the filter here keeps its wrapper reachable for as long as the collection exists.
    /// </summary>
    LayerFilter m_pLayerFilter;
    unsafe OdLyLayerFilterPtrArray* m_coll;
    internal unsafe LayerFilterCollection(IntPtr pCol, LayerFilter filter)
    {
      m_coll = (OdLyLayerFilterPtrArray*)pCol.ToPointer();
      m_pLayerFilter = filter;
    }
    internal unsafe OdLyLayerFilterPtrArray* GetImpObj()
    {
      return m_coll;
    }
    void System.Collections.ICollection.CopyTo(Array arr, int index)
    {
      int size = Count;
      // Writes Count elements starting at arr[index]; if arr is too short, SetValue throws partway
      // through.
      for (int i = 0; i < size; i++, index++)
      {
        LayerFilter pLy = this[i];
        arr.SetValue(pLy, index);
      }
    }
    bool System.Collections.ICollection.IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }
    object System.Collections.ICollection.SyncRoot
    {
      // Returns null, so callers cannot lock on SyncRoot.
      get { return (object)null; }
    }
  }

  internal sealed partial class LayerFilterCollectionEnumerator : System.Collections.IEnumerator
  {
    LayerFilterCollection m_col;
    int m_i;
    public LayerFilterCollectionEnumerator(LayerFilterCollection col)
    {
      m_col = col;
      // Index -1 places the enumerator before the first element; the first MoveNext moves it to 0.
      m_i = -1;
    }
    [return:MarshalAs(UnmanagedType.U1)]
    public bool MoveNext()
    {
      // Increments before comparing: with Count 2, successive calls return true, true, then false.
      return (++m_i < m_col.Count);
    }
    public void Reset()
    {
      m_i = -1;
    }
  }
}

/*
 * Wraps a native layer group as a kind of LayerFilter and exposes its layer ids through
 * LayerCollection. Each read of LayerIds builds a new collection around the group's own native
 * pointer, reinterpreted as the id array, and keeps a reference to the group. LayerCollection
 * copies ids out one index at a time and reports itself as unsynchronized with a null SyncRoot.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.LayerManager
{
  /// <summary>
  /// Class TD_Db.LayerManager.LayerGroup
  /// Wrapper for TD_Db\LayerManager\AcLayerMgrImpl\LayerGroup.
  /// </summary>
  [Wrapper("AcLyLayerGroup")]
  public class LayerGroup : LayerFilter
  {
    internal unsafe OdLyLayerGroup* GetImpObj()
    {
      IntPtr p = UnmanagedObject;
      return (OdLyLayerGroup*)p.ToPointer();
    }
    internal LayerGroup(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    
    /// <summary>
    /// Collections of the layer indexes.
    /// Wrapper for AcArray of AcDbObjectId. 
    /// </summary>
    public unsafe LayerCollection LayerIds
    {
      get
      {
        // Passes the group object's pointer itself as the id-array pointer, and creates a new
        // wrapper on every access.
        return new LayerCollection((IntPtr)GetImpObj(), this);
      }
    }
  }

  /// <summary>
  /// Collections of the layer indexes.
  /// </summary>
  [Wrapper("AcArray<AcDbObjectId>")]
  public sealed partial class LayerCollection : System.Collections.ICollection
  {
    /// <summary>
    /// Holding the group here keeps its wrapper reachable for as long as the collection exists.
    /// </summary>
    LayerGroup m_pLyGroup;
    unsafe OdLyIdArray* m_coll;
    internal unsafe OdLyIdArray* GetImpObj()
    {
      return m_coll;
    }
    internal unsafe LayerCollection(IntPtr pCol, LayerGroup group)
    {
      m_coll = (OdLyIdArray*)pCol.ToPointer();
      m_pLyGroup = group;
    }
    void System.Collections.ICollection.CopyTo(Array arr, int index)
    {
      int size = Count;
      // Copies Count ids into arr from position index on; SetValue boxes each ObjectId and throws
      // if arr runs out of room.
      for(int i = 0; i < size; i++, index++)
      {
        ObjectId objId = this[i];
        arr.SetValue(objId, index);
      }
    }
    bool System.Collections.ICollection.IsSynchronized
    {
      [return:MarshalAs(UnmanagedType.U1)] get { return false; }
    }
    object System.Collections.ICollection.SyncRoot
    {
      get { return (object)null; }
    }
  }
}

using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.LayerManager
{
  public sealed partial class LayerCollection
  {
    /// <summary>
    /// Read from the native array on every call.
    /// </summary>
    public unsafe int Count
    {
      get { return NativeMethods.LayerIdArrayLength(m_coll); }
    }
    public unsafe ObjectId this[int index]
    {
      get { return new ObjectId(NativeMethods.LayerIdArrayAt(m_coll, index)); }
    }
    /// <summary>
    /// Enumerates a copy of the ids.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      ObjectId[] ids = new ObjectId[Count];
      ((System.Collections.ICollection)this).CopyTo(ids, 0);
      return ids.GetEnumerator();
    }
  }
}

using System;
using Teigha.Runtime;

namespace Teigha.LayerManager
{
  public sealed partial class LayerFilterCollection
  {
    /// <summary>
    /// Read from the native array on every call.
    /// </summary>
    public unsafe int Count
    {
      get { return NativeMethods.LayerFilterArrayLength(m_coll); }
    }
    /// <summary>
    /// The filter stays owned by the native array.
    /// </summary>
    public unsafe LayerFilter this[int index]
    {
      get { return (LayerFilter)RXObject.Create(new IntPtr(NativeMethods.LayerFilterArrayAt(m_coll, index)), false); }
    }
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new LayerFilterCollectionEnumerator(this);
    }
  }

  internal sealed partial class LayerFilterCollectionEnumerator
  {
    public object Current
    {
      get { return m_col[m_i]; }
    }
  }
}

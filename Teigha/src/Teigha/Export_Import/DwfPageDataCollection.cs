/*
 * Provides a typed list of DWFPageData on CollectionBase. Add, Contains, CopyTo, IndexOf, Insert,
 * Remove and the indexers all forward straight to InnerList. OnValidate rejects any value that is
 * not a DWFPageData, including null.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Teigha.Export_Import
{
  /// <summary>
  /// Collection of DWF page data.
  /// </summary>
  public class DwfPageDataCollection : CollectionBase, IList
  {
    public DwfPageDataCollection()
    {
    }


    public int Add( DWFPageData value )
    {
      return InnerList.Add( value );
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains( DWFPageData value )
    {
      return InnerList.Contains( value );
    }

    public void CopyTo( DWFPageData[] array, int index )
    {
      InnerList.CopyTo( array, index );
    }

    public int IndexOf( DWFPageData value )
    {
      return InnerList.IndexOf( value );
    }

    public void Insert( int index, DWFPageData value )
    {
      InnerList.Insert( index, value );
    }

    /// <summary>
    /// CollectionBase calls this from its IList.Add, IList.Insert and IList.Remove; the typed
    /// members here go to InnerList directly and do not reach it. A null value fails the as-cast
    /// and also throws.
    /// </summary>
    protected override void OnValidate(Object value)
    {
      if( (value as DWFPageData) == null )
        throw new InvalidCastException();
    }

    public void Remove( DWFPageData value )
    {
      InnerList.Remove( value );
    }

    public DWFPageData this[ int index ]
    {
      get 
      {
        // The cast throws InvalidCastException if an element of another type was stored through an
        // unchecked path.
        return (DWFPageData) InnerList[index];
      }
      set 
      {
        InnerList[index] = value;
      }
    }

    /// <summary>
    /// Explicit IList indexer that replaces CollectionBase's own; it reads and writes InnerList
    /// without calling OnValidate.
    /// </summary>
    Object IList.this[int index] {
      get {
        return InnerList[index];
      }

      set {
        InnerList[index] = value;
      }
    }
  }
}

/*
 * Stores PageParams in a CollectionBase-backed list, adding items through its inner list.
 */
using System;
using System.Collections;

namespace Teigha.GraphicsSystem
{
  /// <summary>
  /// Collection of page parameters.
  /// </summary>
  public class PageParamsCollection : CollectionBase
  {
    public PageParamsCollection()
    {
    }

    public int Add( PageParams value )
    {
      // Going through InnerList skips CollectionBase's OnValidate and OnInsert hooks. The result
      // is the new item's zero-based index, and null is accepted.
      return InnerList.Add( value );
    }
  }
}

/*
 * Keeps EntityColor values in CollectionBase's untyped list. The indexer casts each item, so
 * reading an item of another type added through the base IList fails.
 */
using System.Collections;

namespace Teigha.Colors
{
    /// <summary>
    /// Collection of entity colors.
    /// </summary>
    public class EntityColorCollection : CollectionBase
    {
        public int Add(EntityColor value)
        {
            return InnerList.Add(value);
        }

        public EntityColor this[int index]
        {
            get { return (EntityColor)InnerList[index]; }
        }
    }
}

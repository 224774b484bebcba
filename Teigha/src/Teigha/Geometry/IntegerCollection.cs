/*
 * Read-only managed list of integers, filled once from a native buffer and read by Count and the
 * indexer.
 */
using System;
using System.Collections.Generic;

namespace Teigha.Geometry
{
    #region IntegerCollection

    public class IntegerCollection
    {
        List<int> m_items = new List<int>();

        /// <summary>
        /// Copies count integers of the native list.
        /// </summary>
        internal unsafe IntegerCollection(int* items, int count)
        {
            // A count of zero or less leaves the list empty; with count 3 it reads items[0] to
            // items[2].
            for (int i = 0; i < count; i++)
                m_items.Add(items[i]);
        }

        public int Count { get { return m_items.Count; } }

        public int this[int index] { get { return m_items[index]; } }
    }

    #endregion
}

/*
 * Walks a DynamicBlockReferencePropertyCollection by position through the non-generic IEnumerator
 * contract. The cursor starts before the first item, MoveNext advances it one step and checks it
 * against the live Count, and Current reads the collection at the cursor. Reset returns the cursor
 * to the start.
 */
using System;
using System.Collections;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// Enumerator over a DynamicBlockReferencePropertyCollection.
    /// </summary>
    public sealed class DynamicBlockReferencePropertyCollectionEnumerator : IEnumerator
    {
        DynamicBlockReferencePropertyCollection m_col;
        /// <summary>
        /// Cursor position; -1 means before the first item, so the first MoveNext lands on index 0.
        /// </summary>
        int m_i;

        internal DynamicBlockReferencePropertyCollectionEnumerator(DynamicBlockReferencePropertyCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }

        public bool MoveNext()
        {
            // Pre-increment then compare: with Count 2, successive calls return true, true, false.
            return ++m_i < m_col.Count;
        }

        public void Reset()
        {
            m_i = -1;
        }

        public DynamicBlockReferenceProperty Current
        {
            get { return m_col[m_i]; }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }
    }
}

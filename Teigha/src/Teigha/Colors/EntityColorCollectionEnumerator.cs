/*
 * Walks an EntityColorCollection by integer index: the cursor starts before the first item,
 * MoveNext advances it, and Current reads the collection's indexer at the cursor. With two items,
 * MoveNext returns true, true, then false.
 */
namespace Teigha.Colors
{
    /// <summary>
    /// Enumerator over an EntityColorCollection.
    /// </summary>
    public class EntityColorCollectionEnumerator : System.Collections.IEnumerator
    {
        private EntityColorCollection m_col;
        int m_i;

        protected internal EntityColorCollectionEnumerator(EntityColorCollection collection)
        {
            m_col = collection;
            // -1 places the cursor before the first element, so the first MoveNext lands on index
            // 0.
            m_i = -1;
        }

        public virtual bool MoveNext()
        {
            m_i++;
            // Count is read on every call, so items added or removed while enumerating change
            // where the walk stops.
            return m_i < m_col.Count;
        }

        public virtual void Reset()
        {
            m_i = -1;
        }

        public virtual object Current
        {
            get
            {
                int r = m_i;
                // Once MoveNext has passed the end, reading Current throws instead of indexing out
                // of range.
                if (r >= m_col.Count)
                    throw new System.InvalidOperationException();
                return m_col[r];
            }
        }
    }
}

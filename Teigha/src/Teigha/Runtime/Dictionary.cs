/*
 * Exposes a native string-keyed dictionary of RXObject values through the non-generic IDictionary
 * interface. Each explicit interface member calls a protected virtual counterpart, so subclasses
 * change behaviour by overriding those instead of reimplementing the interface. The counterparts
 * map onto At, AtPut, Contains and Remove, with keys cast to String and values to RXObject. Keys
 * and Values are built by walking the enumerator into new ArrayList copies, and Clear is
 * unsupported.
 */
using System;
using System.Collections;

namespace Teigha.Runtime
{
    [Wrapper("OdRxDictionary")]
    public partial class Dictionary : RXObject, IDictionary
    {
        internal unsafe OdRxDictionary* GetImpObj() { return (OdRxDictionary*)UnmanagedObject.ToPointer(); }

        protected internal Dictionary(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        /// <summary>
        /// IEnumerable.GetEnumerator routes through this virtual so a subclass can replace
        /// enumeration for non-generic callers.
        /// </summary>
        protected virtual IEnumerator IEnumerable_GetEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return IEnumerable_GetEnumerator();
        }

        #region IDictionary Members

        /// <summary>
        /// A key that is not a String or a value that is not an RXObject makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected virtual void IDictionary_Add(Object key, Object value)
        {
            AtPut((String)key, (RXObject)value);
        }
        void IDictionary.Add(Object key, Object value)
        {
            IDictionary_Add(key, value);
        }

        protected virtual void IDictionary_Clear()
        {
            // Clear always fails here unless a subclass overrides this method.
            throw new NotSupportedException();
        }
        void IDictionary.Clear()
        {
            IDictionary_Clear();
        }

        protected virtual Boolean IDictionary_Contains(Object key)
        {
            // Add, Remove and the indexers cast the key and throw on a wrong type. Contains
            // instead returns false for any non-String key, including null.
            if (key is String)
            {
                return Contains((String)key);
            }
            return false;
        }
        Boolean IDictionary.Contains(Object key)
        {
            return IDictionary_Contains(key);
        }

        protected virtual void IDictionary_Remove(Object key)
        {
            Remove((String)key);
        }
        void IDictionary.Remove(Object key)
        {
            IDictionary_Remove(key);
        }

        Object IDictionary.this[Object key]
        {
            get
            {
                return At((String)key);
            }
            set
            {
                AtPut((String)key, (RXObject)value);
            }
        }
        #endregion

        #region "ODCore methods mapped to properties and indexers"

        public virtual bool DeletesObjects
        {
            get
            {
                return false;
            }
        }

        public virtual bool IsSorted
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Takes the same At and AtPut path as the object indexer, without the casts.
        /// </summary>
        public virtual RXObject this[String s]
        {
            get
            {
                return At(s);
            }
            set
            {
                AtPut(s, value);
            }
        }

        #endregion

        protected virtual Boolean get_IsFixedSize() { return false; }
        protected virtual Boolean get_IsReadOnly() { return false; }
        protected virtual Boolean get_IsSynchronized() { return false; }
        protected virtual ICollection get_Keys()
        {
            ArrayList retVal = new ArrayList();
            IDictionaryEnumerator iter = GetEnumerator();
            // The do-while after a first MoveNext collects every key. An empty dictionary yields
            // an empty list, not null.
            if (iter.MoveNext())
            {
                do retVal.Add(iter.Key);
                while (iter.MoveNext());
            }
            return retVal;
        }
        protected virtual Object get_SyncRoot() { return null; }
        /// <summary>
        /// Same walk as get_Keys. The list is a separate copy, so later additions or removals in
        /// the dictionary do not show in it.
        /// </summary>
        protected virtual ICollection get_Values()
        {
            ArrayList retVal = new ArrayList();
            IDictionaryEnumerator iter = GetEnumerator();
            if (iter.MoveNext())
            {
                do retVal.Add(iter.Value);
                while (iter.MoveNext());
            }
            return retVal;
        }
    }
}

/*
 * Gives the runtime Dictionary its entry operations by calling native dictionary functions with
 * the string key. Each returned native object is wrapped with RXObject.Create and autoDelete
 * false, so returned wrappers never free objects the dictionary holds. Enumeration and CopyTo do
 * not walk the native dictionary lazily: they first copy every key and value into a sorted managed
 * list. Explicit interface members route IDictionary and ICollection onto the class's get_
 * accessors.
 */
using System;
using System.Collections;

namespace Teigha.Runtime
{
    public partial class Dictionary
    {
        public unsafe RXObject At(String key)
        {
            // The wrapper does not own the native object, which stays owned by the dictionary.
            return RXObject.Create(new IntPtr(NativeMethods.RxDictionaryGetAt(GetImpObj(), key)), false);
        }

        /// <summary>
        /// Returns the entry the key held before, or null.
        /// </summary>
        public unsafe RXObject AtPut(String key, RXObject value)
        {
            return RXObject.Create(new IntPtr(NativeMethods.RxDictionaryPutAt(GetImpObj(), key, value.GetImpObj())), false);
        }

        public unsafe bool Contains(String key)
        {
            return NativeMethods.RxDictionaryHas(GetImpObj(), key);
        }

        public unsafe RXObject Remove(String key)
        {
            // Wraps whatever pointer the native remove returns, again without taking ownership.
            return RXObject.Create(new IntPtr(NativeMethods.RxDictionaryRemove(GetImpObj(), key)), false);
        }

        public unsafe int Count
        {
            // Read from native code on each access; nothing is cached.
            get { return NativeMethods.RxDictionaryNumEntries(GetImpObj()); }
        }

        /// <summary>
        /// Enumerates a copy of the entries in key order.
        /// </summary>
        public unsafe IDictionaryEnumerator GetEnumerator()
        {
            // Ordinal comparison sorts by character code, so keys "b", "a", "A" enumerate as "A",
            // "a", "b".
            SortedList entries = new SortedList(StringComparer.Ordinal);
            // Count is read once, so the loop covers only the entries present at that moment.
            int n = Count;
            for (int i = 0; i < n; i++)
            {
                // The native key is copied into a managed string, and the value at the same index
                // is wrapped as non-owning. If two indices gave the same key, SortedList.Add would
                // throw ArgumentException.
                entries.Add(new String(NativeMethods.RxDictionaryKeyAt(GetImpObj(), i)), RXObject.Create(new IntPtr(NativeMethods.RxDictionaryValueAt(GetImpObj(), i)), false));
            }
            return entries.GetEnumerator();
        }

        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return GetEnumerator();
        }

        void ICollection.CopyTo(Array array, int index)
        {
            // Uses the snapshot enumerator, so entries come in ordinal key order.
            IDictionaryEnumerator iter = GetEnumerator();
            while (iter.MoveNext())
            {
                // Each DictionaryEntry goes to the next slot from index upward. An array that is
                // too short makes SetValue throw partway, after the earlier slots are already
                // written.
                array.SetValue(iter.Entry, index++);
            }
        }

        /// <summary>
        /// These explicit implementations expose the get_ accessors under the IDictionary and
        /// ICollection member names.
        /// </summary>
        Boolean IDictionary.IsFixedSize { get { return get_IsFixedSize(); } }
        Boolean IDictionary.IsReadOnly { get { return get_IsReadOnly(); } }
        Boolean ICollection.IsSynchronized { get { return get_IsSynchronized(); } }
        ICollection IDictionary.Keys { get { return get_Keys(); } }
        Object ICollection.SyncRoot { get { return get_SyncRoot(); } }
        ICollection IDictionary.Values { get { return get_Values(); } }
    }
}

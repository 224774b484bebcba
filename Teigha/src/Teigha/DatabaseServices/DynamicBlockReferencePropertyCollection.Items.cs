/*
 * Gives the dynamic property collection its element access. The indexer and Count call into the
 * native array on every use, and CopyTo walks indices 0 to Count - 1, writing each one into the
 * target array from the given start.
 */
using System;
using System.Collections;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    public sealed partial class DynamicBlockReferencePropertyCollection
    {
        BlockReference mpRef;

        /// <summary>
        /// The property stays in the array; the wrapper does not own it.
        /// </summary>
        public unsafe DynamicBlockReferenceProperty this[int index]
        {
            // Every read makes a new wrapper, so two reads of one index give different objects.
            // The index goes to native code without a check here.
            get { return new DynamicBlockReferenceProperty(new IntPtr(NativeMethods.DynBlockReferencePropertyArrayAt(GetImpObj(), index)), false); }
        }

        public unsafe int Count
        {
            get { return NativeMethods.DynBlockReferencePropertyArrayLength(GetImpObj()); }
        }

        void ICollection.CopyTo(Array a, int index)
        {
            // Count is read once, before the loop. For example, with n = 3 and index = 5, slots 5,
            // 6 and 7 of a are written, and SetValue throws if a is too short.
            int n = Count;
            for (int i = 0; i < n; i++, index++)
            {
                a.SetValue(this[i], index);
            }
        }

        bool ICollection.IsSynchronized { get { return get_IsSynchronized(); } }
        object ICollection.SyncRoot { get { return get_SyncRoot(); } }
    }
}

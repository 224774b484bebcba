/*
 * Presents a native array of graph node addresses as an IList of GraphNode wrappers. Every read,
 * write and size query goes straight to NativeMethods on the array pointer, so there is no managed
 * copy to keep in step. Add, Contains and Remove are built on Count, Insert, IndexOf and RemoveAt;
 * the explicit IList and ICollection members forward to these typed methods.
 */
using System;
using System.Collections;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    public sealed partial class GraphNodeCollection
    {
        /// <summary>
        /// The nodes are not owned; the array keeps only their addresses.
        /// </summary>
        protected override unsafe void DeleteUnmanagedObject()
        {
            NativeMethods.Delete(GetImpObj());
        }

        public unsafe GraphNode this[int index]
        {
            // Wraps the stored address with autoDelete false, so disposing the returned wrapper
            // leaves the node alive.
            get { return (GraphNode)RXObject.Create(new IntPtr(NativeMethods.GraphNodeArrayAt(GetImpObj(), index)), false); }
            // A null value throws when its GetImpObj is called.
            set { NativeMethods.GraphNodeArraySetAt(GetImpObj(), index, value.GetImpObj()); }
        }

        public unsafe int Count
        {
            get { return NativeMethods.GraphNodeArrayLength(GetImpObj()); }
        }

        public int Add(GraphNode value)
        {
            // Appends at the current end: with three nodes, inserts at index 3 and returns 3.
            int index = Count;
            Insert(index, value);
            return index;
        }

        public unsafe void Insert(int index, GraphNode value)
        {
            NativeMethods.GraphNodeArrayInsertAt(GetImpObj(), index, value.GetImpObj());
        }

        public int IndexOf(GraphNode value)
        {
            int n = Count;
            // Linear scan using the == operator; returns -1 when nothing matches, which Contains
            // and Remove rely on.
            for (int i = 0; i < n; i++)
            {
                if (this[i] == value)
                    return i;
            }
            return -1;
        }

        public bool Contains(GraphNode value)
        {
            return IndexOf(value) != -1;
        }

        public void Remove(GraphNode value)
        {
            int index = IndexOf(value);
            // Removing a value that is not found does nothing.
            if (index != -1)
                RemoveAt(index);
        }

        public unsafe void RemoveAt(int index)
        {
            NativeMethods.GraphNodeArrayRemoveAt(GetImpObj(), index);
        }

        public unsafe void Clear()
        {
            NativeMethods.GraphNodeArrayClear(GetImpObj());
        }

        public IEnumerator GetEnumerator()
        {
            // Snapshots the nodes into a managed array, so later changes to the collection do not
            // affect an enumeration in progress.
            GraphNode[] nodes = new GraphNode[Count];
            CopyTo(nodes, 0);
            return nodes.GetEnumerator();
        }

        void ICollectionCopyTo(Array arr, int index)
        {
            int n = Count;
            // Writes Count elements starting at index; the target array must have that much room.
            for (int i = 0; i < n; i++, index++)
            {
                arr.SetValue(this[i], index);
            }
        }

        #region IList Members

        /// <summary>
        /// Casting here throws InvalidCastException for a non-GraphNode value, whereas Contains,
        /// IndexOf and Remove use as and pass null instead.
        /// </summary>
        int IList.Add(object value) { return Add((GraphNode)value); }
        void IList.Clear() { Clear(); }
        bool IList.Contains(object value) { return Contains(value as GraphNode); }
        int IList.IndexOf(object value) { return IndexOf(value as GraphNode); }
        void IList.Insert(int index, object value) { Insert(index, (GraphNode)value); }
        void IList.Remove(object value) { Remove(value as GraphNode); }
        void IList.RemoveAt(int index) { RemoveAt(index); }

        #endregion

        #region ICollection Members

        void ICollection.CopyTo(Array arr, int index) { ICollectionCopyTo(arr, index); }
        bool ICollection.IsSynchronized { get { return get_IsSynchronized(); } }
        object ICollection.SyncRoot { get { return get_SyncRoot(); } }

        #endregion
    }
}

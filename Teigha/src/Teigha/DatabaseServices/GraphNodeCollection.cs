/*
 * Presents a native pointer array of graph nodes as a disposable, non-generic IList. The explicit
 * IList indexer forwards to the typed indexer. The list reports itself as neither fixed-size nor
 * read-only and offers no synchronization object.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
	/// <remarks>This class cannot be inherited.</remarks>
    public sealed partial class GraphNodeCollection : DisposableWrapper, IList
    {
        internal unsafe OdCDsPtrArray* GetImpObj() { return (OdCDsPtrArray*)UnmanagedObject.ToPointer(); }

        internal GraphNodeCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        public void CopyTo(GraphNode[] arr, int index)
        {
            ICollectionCopyTo(arr, index);
        }

        #region IList Members

        bool IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        bool IList.IsReadOnly
        {
            get
            {
                return false;
            }
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }

            set
            {
                // A value that is not a GraphNode makes this cast throw InvalidCastException
                // before anything is stored.
                this[index] = (GraphNode)value;
            }
        }

        #endregion

        #region ICollection Members

        /// <summary>
        /// Returning false with a null SyncRoot means callers must do their own locking.
        /// </summary>
        protected bool get_IsSynchronized()
        {
            return false;
        }

        protected object get_SyncRoot()
        {
            return null;
        }

        #endregion
    }
}

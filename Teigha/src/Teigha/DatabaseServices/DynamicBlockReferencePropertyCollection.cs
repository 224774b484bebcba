/*
 * Wraps a native array of dynamic block reference properties as a disposable, enumerable
 * collection. The constructor stores the owning BlockReference in mpRef, so the managed reference
 * stays reachable for as long as the collection is. Enumeration hands this instance to a separate
 * enumerator, and the typed CopyTo forwards to the ICollection implementation. On disposal, the
 * array's buffer is released first and the array object is deleted after it.
 */
using System;
using Teigha.Runtime;
using System.Collections;

namespace Teigha.DatabaseServices
{
    [Wrapper("OdDbDynBlockReferencePropertyArray")]
    public sealed partial class DynamicBlockReferencePropertyCollection : DisposableWrapper, ICollection
    {
        internal DynamicBlockReferencePropertyCollection(IntPtr unmanagedPointer, bool autoDelete, BlockReference reference)
            : base(unmanagedPointer, autoDelete)
        {
            //Create a local strong reference to keep the base object alive.
            try
            {
                mpRef = reference;
            }
            catch
            {
                base.Dispose(true); //Be sure to clean any temporary object instances
                throw;
            }
        }

        public void CopyTo(DynamicBlockReferenceProperty[] a, int index)
        {
            ((ICollection)this).CopyTo(a, index);
        }

        /// <summary>
        /// Provides access to the underlying native object for internal use.
        /// </summary>
        internal unsafe OdDbDynBlockReferencePropertyArray* GetImpObj() { return (OdDbDynBlockReferencePropertyArray*)UnmanagedObject.ToPointer(); }

        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            OdDbDynBlockReferencePropertyArray* obj = GetImpObj();
            // A null pointer means no native array is held, so nothing is released or deleted.
            if (obj != null)
            {
                // The buffer goes first because its location is read from the array object itself,
                // which no longer exists after the Delete call below.
                NativeMethods.ReleaseArrayBuffer(*(int*)obj - 16);
                NativeMethods.Delete((void*)obj);
            }
        }

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return new DynamicBlockReferencePropertyCollectionEnumerator(this);
        }

        #endregion

        #region ICollection Members

        /// <summary>
        /// No lock object is offered and IsSynchronized reports false, so use from several threads
        /// needs outside locking.
        /// </summary>
        internal object get_SyncRoot() { return null; }
        internal bool get_IsSynchronized() { return false; }

        #endregion
    }
}

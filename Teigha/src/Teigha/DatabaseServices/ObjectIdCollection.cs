/*
 * Disposable wrapper over a native object id array, freed through NativeMethods.Delete.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    #region ObjectIdCollection

    public class ObjectIdCollection : DisposableWrapper
    {
        internal ObjectIdCollection(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            NativeMethods.Delete(UnmanagedObject.ToPointer());
        }
    }

    #endregion
}

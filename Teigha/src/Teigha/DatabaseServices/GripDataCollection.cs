/*
 * Disposable wrapper over a native grip data array. It frees the array through
 * NativeMethods.Delete when deleting the unmanaged object.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    #region GripDataCollection

    public class GripDataCollection : DisposableWrapper
    {
        /// <summary>
        /// The short form always passes autoDelete false.
        /// </summary>
        internal unsafe GripDataCollection(GripDataArray* unmanagedPointer)
            : this(unmanagedPointer, false)
        {
        }

        internal unsafe GripDataCollection(GripDataArray* unmanagedPointer, bool autoDelete)
            : base(new IntPtr(unmanagedPointer), autoDelete)
        {
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            NativeMethods.Delete(UnmanagedObject.ToPointer());
        }
    }

    #endregion
}

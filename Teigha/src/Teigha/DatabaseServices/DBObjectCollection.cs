/*
 * Holds a native collection pointer in a disposable wrapper. Its delete override passes the stored
 * pointer to NativeMethods.Delete without a typed cast.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    #region DBObjectCollection

    public class DBObjectCollection : DisposableWrapper
    {
        internal DBObjectCollection(IntPtr unmanagedPointer, bool autoDelete)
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

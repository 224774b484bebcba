/*
 * Disposable wrapper over a native result buffer, freed through NativeMethods.Delete.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    #region ResultBuffer

    public class ResultBuffer : DisposableWrapper
    {
        internal ResultBuffer(IntPtr unmanagedPointer, bool autoDelete)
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

/*
 * Disposable wrapper over a native clip boundary, freed through NativeMethods.Delete.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region ClipBoundary

    public class ClipBoundary : DisposableWrapper
    {
        internal ClipBoundary(IntPtr unmanagedPointer, bool autoDelete)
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

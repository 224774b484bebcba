/*
 * Wraps a native path node pointer as a disposable object that frees its native object through
 * NativeMethods.Delete.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region PathNode

    public class PathNode : DisposableWrapper
    {
        internal PathNode(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            // Runs only when the base decides this wrapper owns the native object, per the
            // autoDelete flag given at construction.
            NativeMethods.Delete(UnmanagedObject.ToPointer());
        }
    }

    #endregion
}

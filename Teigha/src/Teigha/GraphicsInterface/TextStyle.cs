/*
 * Wraps a native text style pointer as a disposable object. A static factory mirrors the
 * constructor, and disposal frees the native object through NativeMethods.Delete when the wrapper
 * owns it.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region TextStyle

    public class TextStyle : DisposableWrapper
    {
        internal TextStyle(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal static TextStyle Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            // Always allocates a new wrapper; two calls with the same pointer and autoDelete true
            // would both try to free it.
            return new TextStyle(unmanagedPointer, autoDelete);
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            // Reached only when the base treats this wrapper as the owner of the native object.
            NativeMethods.Delete(UnmanagedObject.ToPointer());
        }
    }

    #endregion
}

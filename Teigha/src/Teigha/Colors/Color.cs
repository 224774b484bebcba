/*
 * Holds a native OdCmColor pointer in a disposable wrapper. GetImpObj and the delete override both
 * use the stored pointer, so the delete frees exactly the object the wrapper was built on.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Colors
{
    /// <summary>
    /// Wraps OdCmColor.
    /// </summary>
    [Wrapper("OdCmColor")]
    public sealed class Color : DisposableWrapper
    {
        internal Color(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdCmColor* GetImpObj()
        {
            return (OdCmColor*)UnmanagedObject.ToPointer();
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            NativeMethods.Delete(GetImpObj());
        }
    }
}

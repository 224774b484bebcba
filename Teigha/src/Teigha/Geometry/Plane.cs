/*
 * Disposable wrapper over a native plane, freed through NativeMethods.Delete.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    #region Plane

    public class Plane : DisposableWrapper
    {
        internal Plane(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Factory that only forwards to the internal constructor.
        /// </summary>
        internal static Plane Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new Plane(unmanagedPointer, autoDelete);
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            NativeMethods.Delete(UnmanagedObject.ToPointer());
        }
    }

    #endregion
}

/*
 * Base wrapper for native raw geometry. Its only addition to RXObject is a typed pointer accessor.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region RawGeometry

    public abstract class RawGeometry : RXObject
    {
        protected internal RawGeometry(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal new unsafe OdGiGeometry* GetImpObj()
        {
            // The pointer is reinterpreted as OdGiGeometry without any check, so it must really
            // point at that type.
            return (OdGiGeometry*)UnmanagedObject.ToPointer();
        }

    }

    #endregion
}

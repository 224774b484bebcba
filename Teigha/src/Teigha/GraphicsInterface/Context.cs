/*
 * Base for graphics contexts over a native pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region Context

    public abstract class Context : RXObject
    {
        protected internal Context(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Hides the base accessor, reading the wrapped pointer as OdGiContext.
        /// </summary>
        internal new unsafe OdGiContext* GetImpObj()
        {
            return (OdGiContext*)UnmanagedObject.ToPointer();
        }

    }

    #endregion
}

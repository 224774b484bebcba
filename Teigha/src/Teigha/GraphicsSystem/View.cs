/*
 * Wraps a native graphics view, adding only a typed native pointer accessor.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
    #region View

    public class View : RXObject
    {
        protected internal View(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal new unsafe OdGsView* GetImpObj()
        {
            // Hides the base accessor and reinterprets the same pointer as OdGsView without a
            // check.
            return (OdGsView*)UnmanagedObject.ToPointer();
        }
    }

    #endregion
}

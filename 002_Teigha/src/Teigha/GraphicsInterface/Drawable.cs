using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region Drawable

    public abstract class Drawable : RXObject
    {
        protected internal Drawable(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }

    #endregion
}

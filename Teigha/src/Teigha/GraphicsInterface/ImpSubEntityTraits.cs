using System;

namespace Teigha.GraphicsInterface
{
    #region ImpSubEntityTraits

    /// <summary>
    /// Native sub-entity traits handed to managed code. Drawable traits add no member to them, so
    /// ImpDrawableTraits' native calls serve both.
    /// </summary>
    internal class ImpSubEntityTraits : ImpDrawableTraits
    {
        internal ImpSubEntityTraits(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }

    #endregion
}

using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region AcGiDrawableTraits

    /// <summary>
    /// Implementation of the AcGiDrawableTraits class.
    /// </summary>
    [Wrapper("AcGiDrawableTraits")]
    public abstract class DrawableTraits : SubEntityTraits
    {
        /// <summary>
        /// Flags of the layer the geometry is drawn on.
        /// </summary>
        [Flags]
        public enum LayerFlags
        {
        }

        protected internal DrawableTraits(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }

    #endregion
}

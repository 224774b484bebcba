/*
 * Declares the light-traits contract: one readable and writable on state.
 */
using System;

namespace Teigha.GraphicsInterface
{
    #region LightTraits

    public abstract class LightTraits
    {
        public abstract bool On { get; set; }
    }

    #endregion
}

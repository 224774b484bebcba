using System;

namespace Teigha.GraphicsInterface
{
    #region ImpDrawableTraits

    internal class ImpDrawableTraits
    {
    }

    #endregion
}

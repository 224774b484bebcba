using System;

namespace Teigha.GraphicsInterface
{
    #region ImpSubEntityTraits

    internal class ImpSubEntityTraits
    {
    }

    #endregion
}

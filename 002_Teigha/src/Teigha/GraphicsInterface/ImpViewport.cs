using System;

namespace Teigha.GraphicsInterface
{
    #region ImpViewport

    internal class ImpViewport
    {
    }

    #endregion
}

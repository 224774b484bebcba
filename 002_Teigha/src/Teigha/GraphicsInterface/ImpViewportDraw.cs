using System;

namespace Teigha.GraphicsInterface
{
    #region ImpViewportDraw

    internal class ImpViewportDraw
    {
    }

    #endregion
}

using System;

namespace Teigha.GraphicsInterface
{
    #region ImpWorldDraw

    internal class ImpWorldDraw
    {
    }

    #endregion
}

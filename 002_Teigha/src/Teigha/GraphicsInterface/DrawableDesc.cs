using System;

namespace Teigha.GraphicsInterface
{
    #region DrawableDesc

    public class DrawableDesc
    {
    }

    #endregion
}

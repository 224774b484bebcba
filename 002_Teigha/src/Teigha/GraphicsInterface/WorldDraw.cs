using System;

namespace Teigha.GraphicsInterface
{
    #region WorldDraw

    public abstract class WorldDraw
    {
        public abstract object Geometry { get; }
    }

    #endregion
}

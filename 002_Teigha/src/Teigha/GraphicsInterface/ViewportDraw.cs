using System;

namespace Teigha.GraphicsInterface
{
    #region ViewportDraw

    public abstract class ViewportDraw
    {
        public abstract ViewportGeometry Geometry { get; }
        public abstract uint SequenceNumber { get; }
        public abstract Viewport Viewport { get; }
        public abstract bool IsValidId(IntPtr a0);
    }

    #endregion
}

/*
 * Contract for overriding how a Drawable sets attributes and draws in world or viewport.
 */
using System;

namespace Teigha.GraphicsInterface
{
    #region DrawableOverrule

    public abstract class DrawableOverrule
    {
        public abstract uint SetAttributes(Drawable a0, DrawableTraits a1);
        public abstract void ViewportDraw(Drawable a0, ViewportDraw a1);
        public abstract uint ViewportDrawLogicalFlags(Drawable a0, ViewportDraw a1);
        public abstract bool WorldDraw(Drawable a0, WorldDraw a1);
    }

    #endregion
}

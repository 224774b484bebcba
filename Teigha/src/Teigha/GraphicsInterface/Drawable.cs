/*
 * Base for drawable objects over a native pointer. Subclasses set attributes through
 * SubEntityTraits and draw through WorldDraw or ViewportDraw, with a hook returning viewport
 * logical flags.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region Drawable

    public abstract class Drawable : RXObject
    {
        protected internal Drawable(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        protected internal abstract int SubSetAttributes(SubEntityTraits traits);

        protected internal abstract bool SubWorldDraw(WorldDraw wd);

        protected internal abstract void SubViewportDraw(ViewportDraw vd);

        protected internal abstract int SubViewportDrawLogicalFlags(ViewportDraw vd);
    }

    #endregion
}

/*
 * Plain data holder for a drawable's parent, id and transient pointers plus two flag words.
 */
using System;

namespace Teigha.GraphicsInterface
{
    #region DrawableDesc

    public class DrawableDesc
    {
        public IntPtr pParent;
        public IntPtr persistId;
        public IntPtr pTransientDrawable;
        public uint nDrawableFlags;
        public uint nDrawableDescFlags;
    }

    #endregion
}

/*
 * Contract for drawing a layout's paper, margins and border through WorldDraw, each returning a
 * bool.
 */
using System;
using Teigha.GraphicsInterface;

namespace Teigha.DatabaseServices
{
    #region LayoutPaperPE

    public abstract class LayoutPaperPE
    {
        public abstract bool DrawBorder(Layout a0, WorldDraw a1, Teigha.Geometry.Point3dCollection a2);
        public abstract bool DrawMargins(Layout a0, WorldDraw a1, Teigha.Geometry.Point3dCollection a2);
        public abstract bool DrawPaper(Layout a0, WorldDraw a1, Teigha.Geometry.Point3dCollection a2);
    }

    #endregion
}

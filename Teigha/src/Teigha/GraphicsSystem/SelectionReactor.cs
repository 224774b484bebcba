/*
 * Declares the abstract selection callbacks: one receives a drawable description, the other a path
 * node with its viewport.
 */
using System;
using Teigha.GraphicsInterface;

namespace Teigha.GraphicsSystem
{
    #region SelectionReactor

    public abstract class SelectionReactor
    {
        public abstract bool Selected(DrawableDesc a0);
        /// <summary>
        /// This overload returns an int rather than a bool.
        /// </summary>
        public abstract int Selected(PathNode a0, Viewport a1);
    }

    #endregion
}

/*
 * Abstract base for viewport draw wrappers, extending CommonDraw with geometry, a sequence number,
 * the viewport and an id check. GetImpObj hides the base accessor to return an OdGiViewportDraw
 * pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region ViewportDraw

    public abstract class ViewportDraw : CommonDraw
    {
        protected internal ViewportDraw(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal new unsafe OdGiViewportDraw* GetImpObj()
        {
            // The pointer is reinterpreted without checking its actual native type.
            return (OdGiViewportDraw*)UnmanagedObject.ToPointer();
        }

        public abstract ViewportGeometry Geometry { get; }
        public abstract uint SequenceNumber { get; }
        public abstract Viewport Viewport { get; }
        public abstract bool IsValidId(IntPtr a0);
    }

    #endregion
}

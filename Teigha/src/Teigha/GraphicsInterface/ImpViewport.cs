/*
 * Exposes a native viewport to managed code as read-only properties. Each getter calls one
 * OdGiViewport native function on the pointer from GetImpObj and returns the result directly. The
 * exception is the clipping property, which gathers four out values into one managed struct. No
 * state is kept beyond the native pointer, whose lifetime follows the autoDelete flag.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region ImpViewport

    /// <summary>
    /// A native viewport handed to managed code; every member goes to the native object.
    /// </summary>
    internal class ImpViewport : Viewport
    {
        /// <summary>
        /// ImpViewportDraw creates these with autoDelete false, so those wrappers leave the native
        /// viewport alive when they are disposed.
        /// </summary>
        internal ImpViewport(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public override unsafe short AcadWindowId
        {
            get
            {
                return NativeMethods.OdGiViewport_acadWindowId(GetImpObj());
            }
        }

        public override unsafe FrontAndBackClipping FrontAndBackClipping
        {
            get
            {
                byte clipFront;
                byte clipBack;
                double front;
                double back;
                // The native call fills four locals through pointers: the two clip switches as
                // bytes and the two clip distances as doubles.
                NativeMethods.OdGiViewport_frontAndBackClipping(GetImpObj(), &clipFront, &clipBack, &front, &back);
                FrontAndBackClipping clipping = new FrontAndBackClipping();
                // Any nonzero byte counts as true, so both 1 and 255 turn clipping on.
                clipping.m_clipFront = clipFront != 0;
                clipping.m_clipBack = clipBack != 0;
                clipping.m_front = front;
                clipping.m_back = back;
                // A new struct is filled on every read; changing the returned copy does not affect
                // the native viewport.
                return clipping;
            }
        }

        public override unsafe bool IsPerspective
        {
            get
            {
                return NativeMethods.OdGiViewport_isPerspective(GetImpObj());
            }
        }

        public override unsafe double LinetypeGenerationCriteria
        {
            get
            {
                return NativeMethods.OdGiViewport_linetypeGenerationCriteria(GetImpObj());
            }
        }

        public override unsafe double LinetypeScaleMultiplier
        {
            get
            {
                return NativeMethods.OdGiViewport_linetypeScaleMultiplier(GetImpObj());
            }
        }

        public override unsafe int ViewportId
        {
            get
            {
                return NativeMethods.OdGiViewport_viewportId(GetImpObj());
            }
        }
    }

    #endregion
}

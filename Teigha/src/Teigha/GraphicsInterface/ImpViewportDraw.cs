/*
 * Exposes a native viewport draw object to managed code. The members shared with world drawing
 * cast the viewport-draw pointer to the common-draw type and call the OdGiCommonDraw functions.
 * The viewport-only members call the OdGiViewportDraw functions directly. Returned native objects
 * are wrapped on every read: context, raw geometry and geometry go through RXObject.Create plus a
 * cast, while traits and viewport get new wrappers created with autoDelete false.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region ImpViewportDraw

    /// <summary>
    /// A native viewport draw handed to managed code; every member goes to the native object.
    /// </summary>
    internal class ImpViewportDraw : ViewportDraw
    {
        internal ImpViewportDraw(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public override unsafe Context Context
        {
            get
            {
                // RXObject.Create wraps the native context, and the explicit cast throws
                // InvalidCastException if the wrapper it returns is not a Context.
                return (Context)RXObject.Create((OdRxObject*)NativeMethods.OdGiCommonDraw_context((OdGiCommonDraw*)GetImpObj()));
            }
        }

        public override unsafe bool IsDragging
        {
            get
            {
                // The OdGiCommonDraw functions take a common-draw pointer, so the OdGiViewportDraw
                // pointer from GetImpObj is cast to it. The same cast is repeated in every shared
                // member.
                return NativeMethods.OdGiCommonDraw_isDragging((OdGiCommonDraw*)GetImpObj());
            }
        }

        public override unsafe uint NumberOfIsolines
        {
            get
            {
                return NativeMethods.OdGiCommonDraw_numberOfIsolines((OdGiCommonDraw*)GetImpObj());
            }
        }

        public override unsafe RawGeometry RawGeometry
        {
            get
            {
                return (RawGeometry)RXObject.Create((OdRxObject*)NativeMethods.OdGiCommonDraw_rawGeometry((OdGiCommonDraw*)GetImpObj()));
            }
        }

        public override unsafe bool RegenAbort
        {
            get
            {
                return NativeMethods.OdGiCommonDraw_regenAbort((OdGiCommonDraw*)GetImpObj());
            }
        }

        public override unsafe int RegenType
        {
            get
            {
                return NativeMethods.OdGiCommonDraw_regenType((OdGiCommonDraw*)GetImpObj());
            }
        }

        public override unsafe SubEntityTraits SubEntityTraits
        {
            get
            {
                // A new wrapper is made on each read with autoDelete false, so disposing it leaves
                // the native traits owned by the draw object.
                return new ImpSubEntityTraits(new IntPtr(NativeMethods.OdGiCommonDraw_subEntityTraits((OdGiCommonDraw*)GetImpObj())), false);
            }
        }

        public override unsafe double Deviation(DeviationType type, Teigha.Geometry.Point3d point)
        {
            // The point is unpacked into three doubles and the deviation type into its integer
            // value.
            return NativeMethods.OdGiCommonDraw_deviation((OdGiCommonDraw*)GetImpObj(), (int)type, point.X, point.Y, point.Z);
        }

        public override unsafe ViewportGeometry Geometry
        {
            get
            {
                // The viewport-specific functions take the OdGiViewportDraw pointer as is, with no
                // cast.
                return (ViewportGeometry)RXObject.Create((OdRxObject*)NativeMethods.OdGiViewportDraw_geometry(GetImpObj()));
            }
        }

        public override unsafe uint SequenceNumber
        {
            get
            {
                return NativeMethods.OdGiViewportDraw_sequenceNumber(GetImpObj());
            }
        }

        public override unsafe Viewport Viewport
        {
            get
            {
                // Each read returns a separate non-owning ImpViewport around the same native
                // viewport.
                return new ImpViewport(new IntPtr(NativeMethods.OdGiViewportDraw_viewport(GetImpObj())), false);
            }
        }

        public override unsafe bool IsValidId(IntPtr viewportId)
        {
            // The id is passed through as a raw pointer-sized value.
            return NativeMethods.OdGiViewportDraw_isValidId(GetImpObj(), viewportId);
        }
    }

    #endregion
}

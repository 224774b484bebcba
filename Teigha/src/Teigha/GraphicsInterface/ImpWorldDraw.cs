/*
 * Exposes a native world draw object to managed code. It carries the same common-draw members as
 * the viewport draw: each casts the pointer to the common-draw type, calls an OdGiCommonDraw
 * function and wraps or returns the result. The world geometry is the only member specific to
 * world drawing. No state is kept beyond the native pointer, whose lifetime follows autoDelete.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region ImpWorldDraw

    /// <summary>
    /// A native world draw handed to managed code; every member goes to the native object.
    /// </summary>
    internal class ImpWorldDraw : WorldDraw
    {
        internal ImpWorldDraw(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public override unsafe Context Context
        {
            get
            {
                // The cast to Context throws InvalidCastException if RXObject.Create returns some
                // other wrapper type.
                return (Context)RXObject.Create((OdRxObject*)NativeMethods.OdGiCommonDraw_context((OdGiCommonDraw*)GetImpObj()));
            }
        }

        public override unsafe bool IsDragging
        {
            get
            {
                // The OdGiWorldDraw pointer is cast to the common-draw type because the shared
                // native functions expect that type.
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
                // A new non-owning wrapper is created on every access, so callers should not
                // expect the same instance twice.
                return new ImpSubEntityTraits(new IntPtr(NativeMethods.OdGiCommonDraw_subEntityTraits((OdGiCommonDraw*)GetImpObj())), false);
            }
        }

        public override unsafe double Deviation(DeviationType type, Teigha.Geometry.Point3d point)
        {
            // The point is split into X, Y and Z doubles for the native call.
            return NativeMethods.OdGiCommonDraw_deviation((OdGiCommonDraw*)GetImpObj(), (int)type, point.X, point.Y, point.Z);
        }

        public override unsafe WorldGeometry Geometry
        {
            get
            {
                // World geometry uses the OdGiWorldDraw pointer directly and casts the wrapper to
                // WorldGeometry.
                return (WorldGeometry)RXObject.Create((OdRxObject*)NativeMethods.OdGiWorldDraw_geometry(GetImpObj()));
            }
        }
    }

    #endregion
}

/*
 * Abstract base for geometry wrappers used while drawing in a viewport. It adds four polygon and
 * polyline calls that take point collections, and a GetImpObj that retypes the pointer as
 * OdGiViewportGeometry.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region ViewportGeometry

    public abstract class ViewportGeometry : Geometry
    {
        protected internal ViewportGeometry(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal new unsafe OdGiViewportGeometry* GetImpObj()
        {
            // Hides the base accessor and reinterprets the same pointer without a check.
            return (OdGiViewportGeometry*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Each of these four members takes a collection of 3D points as its only argument.
        /// </summary>
        public abstract void DeviceContextPolygon(Teigha.Geometry.Point3dCollection a0);
        public abstract void DeviceContextPolyline(Teigha.Geometry.Point3dCollection a0);
        public abstract void PolygonEye(Teigha.Geometry.Point3dCollection a0);
        public abstract void PolylineEye(Teigha.Geometry.Point3dCollection a0);
    }

    #endregion
}

using System;

namespace Teigha.GraphicsInterface
{
    #region ViewportGeometry

    public abstract class ViewportGeometry
    {
        public abstract void DeviceContextPolygon(Teigha.Geometry.Point3dCollection a0);
        public abstract void DeviceContextPolyline(Teigha.Geometry.Point3dCollection a0);
        internal abstract unsafe OdGiViewportGeometry* GetImpObj();
        public abstract void PolygonEye(Teigha.Geometry.Point3dCollection a0);
        public abstract void PolylineEye(Teigha.Geometry.Point3dCollection a0);
    }

    #endregion
}

using System;

namespace Teigha.Geometry
{
    #region Point3dCollection

    public class Point3dCollection
    {
        public void Add(Teigha.Geometry.Point3d a0) => throw null;
    }

    #endregion
}

using System;

namespace Teigha.Geometry
{
    #region Plane

    public class Plane
    {
        public object Create(IntPtr a0, bool a1) => throw null;
    }

    #endregion
}

using System;
using Teigha.DatabaseServices;

namespace Teigha.GraphicsInterface
{
    #region WorldGeometry

    public abstract class WorldGeometry
    {
        public abstract void SetExtents(Extents3d a0);
    }

    #endregion
}

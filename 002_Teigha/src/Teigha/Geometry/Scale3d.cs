using System;

namespace Teigha.Geometry
{
    #region Scale3d

    public struct Scale3d
    {
    }

    #endregion
}

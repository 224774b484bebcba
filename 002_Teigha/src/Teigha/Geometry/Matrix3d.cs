using System;

namespace Teigha.Geometry
{
    #region Matrix3d

    public struct Matrix3d
    {
    }

    #endregion
}

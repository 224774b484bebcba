using System;

namespace Teigha.DatabaseServices
{
    #region Extents3d

    public class Extents3d
    {
    }

    #endregion
}

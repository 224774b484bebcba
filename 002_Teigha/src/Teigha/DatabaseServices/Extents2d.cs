using System;

namespace Teigha.DatabaseServices
{
    #region Extents2d

    public class Extents2d
    {
    }

    #endregion
}

using System;

namespace Teigha.Geometry
{
    #region IntegerCollection

    public class IntegerCollection
    {
    }

    #endregion
}

using System;

namespace Teigha.DatabaseServices
{
    #region GripDataCollection

    public class GripDataCollection
    {
    }

    #endregion
}

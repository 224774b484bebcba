using System;

namespace Teigha.DatabaseServices
{
    #region DBObjectCollection

    public class DBObjectCollection
    {
    }

    #endregion
}

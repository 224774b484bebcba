using System;

namespace Teigha.DatabaseServices
{
    #region ObjectIdCollection

    public class ObjectIdCollection
    {
    }

    #endregion
}

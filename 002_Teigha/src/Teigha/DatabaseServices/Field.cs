using System;

namespace Teigha.DatabaseServices
{
    #region Field

    public class Field
    {
    }

    #endregion
}

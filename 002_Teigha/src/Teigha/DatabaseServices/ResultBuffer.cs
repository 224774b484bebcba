using System;

namespace Teigha.DatabaseServices
{
    #region ResultBuffer

    public class ResultBuffer
    {
    }

    #endregion
}

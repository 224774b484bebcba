using System;

namespace Teigha.DatabaseServices
{
    #region DatabaseIOEventArgs

    public class DatabaseIOEventArgs : EventArgs
    {
    }

    #endregion
}

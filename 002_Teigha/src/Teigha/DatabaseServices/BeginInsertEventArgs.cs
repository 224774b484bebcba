using System;

namespace Teigha.DatabaseServices
{
    #region BeginInsertEventArgs

    public class BeginInsertEventArgs : EventArgs
    {
    }

    #endregion
}

using System;

namespace Teigha.DatabaseServices
{
    #region SystemVariableChangedEventArgs

    public class SystemVariableChangedEventArgs : EventArgs
    {
    }

    #endregion
}

using System;

namespace Teigha.DatabaseServices
{
    #region SystemVariableChangingEventArgs

    public class SystemVariableChangingEventArgs : EventArgs
    {
    }

    #endregion
}

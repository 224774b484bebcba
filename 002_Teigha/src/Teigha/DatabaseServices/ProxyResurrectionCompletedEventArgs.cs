using System;

namespace Teigha.DatabaseServices
{
    #region ProxyResurrectionCompletedEventArgs

    public class ProxyResurrectionCompletedEventArgs : EventArgs
    {
    }

    #endregion
}

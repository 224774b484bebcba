using System;

namespace Teigha.DatabaseServices
{
    #region ObjectEventArgs

    public class ObjectEventArgs : EventArgs
    {
    }

    #endregion
}

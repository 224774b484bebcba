using System;

namespace Teigha.DatabaseServices
{
    #region ObjectClosedEventArgs

    public class ObjectClosedEventArgs : EventArgs
    {
    }

    #endregion
}

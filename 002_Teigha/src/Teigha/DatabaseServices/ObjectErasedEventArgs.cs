using System;

namespace Teigha.DatabaseServices
{
    #region ObjectErasedEventArgs

    public class ObjectErasedEventArgs : EventArgs
    {
    }

    #endregion
}

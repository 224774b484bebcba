using System;

namespace Teigha.DatabaseServices
{
    #region LayoutEventArgs

    public class LayoutEventArgs : EventArgs
    {
    }

    #endregion
}

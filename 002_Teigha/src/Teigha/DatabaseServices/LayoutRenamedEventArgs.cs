using System;

namespace Teigha.DatabaseServices
{
    #region LayoutRenamedEventArgs

    public class LayoutRenamedEventArgs : EventArgs
    {
    }

    #endregion
}

using System;

namespace Teigha.DatabaseServices
{
    #region LayoutCopiedEventArgs

    public class LayoutCopiedEventArgs : EventArgs
    {
    }

    #endregion
}

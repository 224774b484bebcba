using System;

namespace Teigha.DatabaseServices
{
    #region WblockNoticeEventArgs

    public class WblockNoticeEventArgs : EventArgs
    {
    }

    #endregion
}

using System;

namespace Teigha.DatabaseServices
{
    #region PlotStyleTableChangedEventArgs

    public class PlotStyleTableChangedEventArgs : EventArgs
    {
    }

    #endregion
}

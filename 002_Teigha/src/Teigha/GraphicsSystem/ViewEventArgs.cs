using System;

namespace Teigha.GraphicsSystem
{
    #region ViewEventArgs

    public class ViewEventArgs : EventArgs
    {
    }

    #endregion
}

using System;

namespace Teigha.GraphicsSystem
{
    #region ModuleEventArgs

    public class ModuleEventArgs : EventArgs
    {
    }

    #endregion
}

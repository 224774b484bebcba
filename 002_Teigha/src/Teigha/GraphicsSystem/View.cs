using System;

namespace Teigha.GraphicsSystem
{
    #region View

    public class View
    {
    }

    #endregion
}

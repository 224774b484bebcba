using System;

namespace Teigha.DatabaseServices
{
    #region Layout

    public class Layout
    {
    }

    #endregion
}

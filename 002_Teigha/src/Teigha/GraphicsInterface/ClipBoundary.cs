using System;

namespace Teigha.GraphicsInterface
{
    #region ClipBoundary

    public class ClipBoundary
    {
    }

    #endregion
}

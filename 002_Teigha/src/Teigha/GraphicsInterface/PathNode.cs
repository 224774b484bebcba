using System;

namespace Teigha.GraphicsInterface
{
    #region PathNode

    public class PathNode
    {
    }

    #endregion
}

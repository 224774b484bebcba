using System;

namespace Teigha.GraphicsInterface
{
    #region TextStyle

    public class TextStyle
    {
        public object Create(IntPtr a0, bool a1) => throw null;
    }

    #endregion
}

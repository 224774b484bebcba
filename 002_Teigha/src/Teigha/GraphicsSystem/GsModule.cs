using System;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
    #region GsModule

    public class GsModule : RXObject
    {
        protected internal GsModule(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }

    #endregion
}

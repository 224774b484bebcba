using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region ImpRawGeometry

    /// <summary>
    /// The native raw geometry of a draw handed to managed code; RawGeometry adds no member to wrap.
    /// </summary>
    [Wrapper("OdGiGeometry")]
    internal class ImpRawGeometry : RawGeometry
    {
        internal ImpRawGeometry(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }

    #endregion
}

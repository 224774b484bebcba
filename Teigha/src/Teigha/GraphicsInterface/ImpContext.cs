using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region ImpContext

    /// <summary>
    /// The native context of a draw handed to managed code; Context adds no member to wrap.
    /// </summary>
    [Wrapper("OdGiContext")]
    internal class ImpContext : Context
    {
        internal ImpContext(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }

    #endregion
}

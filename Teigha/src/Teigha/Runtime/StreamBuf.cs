/*
 * Exposes a native stream buffer to managed code; GetImpObj casts the stored pointer back to
 * OdStreamBuf* for native calls such as AssignStreamBuf.
 */
using System;

namespace Teigha.Runtime
{
  /// <summary>
  /// Wraps OdStreamBuf.
  /// </summary>
  [Wrapper("OdStreamBuf")]
  public class StreamBuf : RXObject
  {
    protected internal StreamBuf(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdStreamBuf* GetImpObj()
    {
      return (OdStreamBuf*)UnmanagedObject.ToPointer();
    }
  }
}

using System;

namespace Teigha.Runtime
{
  /// <summary>
  /// Global objects of the runtime.
  /// </summary>
  public static class SystemObjects
  {
    /// <summary>
    /// The dictionary of all registered RX classes, keyed by class name. Not owned.
    /// </summary>
    public static unsafe Dictionary ClassDictionary
    {
      get { return (Dictionary)RXObject.Create(new IntPtr(NativeMethods.RxClassDictionary()), false); }
    }
  }
}

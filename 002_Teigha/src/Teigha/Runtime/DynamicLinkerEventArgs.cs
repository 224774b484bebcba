using System;

namespace Teigha.Runtime
{
  /// <summary>
  /// Argument of the module load and unload events.
  /// </summary>
  public sealed class DynamicLinkerEventArgs : EventArgs
  {
  }
}

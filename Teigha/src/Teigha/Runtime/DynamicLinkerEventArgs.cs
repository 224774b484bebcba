using System;

namespace Teigha.Runtime
{
  /// <summary>
  /// Argument of the module load and unload events.
  /// </summary>
  public sealed class DynamicLinkerEventArgs : EventArgs
  {
    string m_fileName;

    public DynamicLinkerEventArgs()
    {
    }

    internal DynamicLinkerEventArgs(string fileName)
    {
      m_fileName = fileName;
    }

    /// <summary>
    /// The name of the module; null when none was given.
    /// </summary>
    public string FileName { get { return m_fileName; } }
  }
}

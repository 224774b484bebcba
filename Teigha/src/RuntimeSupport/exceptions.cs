/*
 * Declares two internal serializable exception types. One has only a parameterless constructor and
 * a serialization constructor. ModuleLoadException takes a message with an optional inner
 * exception and exposes fixed text for a secondary failure.
 */
using System;
using System.Runtime.Serialization;

namespace RuntimeSupport
{
  /// <summary>
  /// Summary description for OpenMPWithMultipleAppdomainsException.
  /// </summary>
  [Serializable()]
  internal class OpenMPWithMultipleAppdomainsException : System.Exception
  {
    protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, 
      StreamingContext context) : 
      base(info, context)
    {
    }
    public OpenMPWithMultipleAppdomainsException()
    {
    }
  }

  /// <summary>
  /// Summary description for ModuleLoadException.
  /// </summary>
  [Serializable()]
  internal class ModuleLoadException : System.Exception
  {
    /// <summary>
    /// Constant text, ending in a newline, that describes an exception raised after the primary one
    /// that stopped the module from loading.
    /// </summary>
    public const string Nested =
      "A nested exception occurred after the primary exception that "
      + "caused the C++ module to fail to load.\n";

    protected ModuleLoadException(SerializationInfo info, 
      StreamingContext context) : 
      base(info, context)
    {
    }

    public ModuleLoadException(string message, System.Exception innerException)
      : base(message, innerException)
    {
    }

    public ModuleLoadException(string message)
      : base(message)
    {
    }
  }
}

namespace Teigha.Runtime {
  /// <summary>
  /// How a command-line callable is registered. LISP functions are always Defun.
  /// </summary>
  public enum CommandFlags {
    Defun,
  }
}

/*
 * Enumerates file creation modes numbered 1 through 5, starting at CreateNew.
 */
namespace Teigha.Runtime {
  public enum FileCreationDisposition {
    CreateNew = 1,
    CreateAlways,
    OpenExisting,
    OpenAlways,
    TruncateExisting
  }
}

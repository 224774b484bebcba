/*
 * Enumerates share-denial modes as multiples of 16, from 16 through 64.
 */
namespace Teigha.Runtime {
  public enum FileShareMode {
    DenyReadWrite = 16,
    DenyWrite = 32,
    DenyRead = 48,
    DenyNo = 64,
  }
}

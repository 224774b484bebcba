/*
 * Names three seek origins, start, current and end, numbered 0 to 2.
 */
namespace Teigha.Runtime {
  public enum FilerSeekType {
    SeekFromStart = 0,
    SeekFromCurrent = 1,
    SeekFromEnd = 2,
  }
}

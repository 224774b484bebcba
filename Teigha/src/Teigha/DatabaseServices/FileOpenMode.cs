namespace Teigha.DatabaseServices {
  /// <summary>
  /// How a drawing file is opened and what other openers may do meanwhile.
  /// </summary>
  public enum FileOpenMode {
    OpenForReadAndReadShare,
    OpenForReadAndWriteNoShare,
  }
}

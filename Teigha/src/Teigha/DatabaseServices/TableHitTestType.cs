namespace Teigha.DatabaseServices {
  /// <summary>
  /// What a table hit test found.
  /// </summary>
  public enum TableHitTestType {
    None,
    Cell,
  }
}

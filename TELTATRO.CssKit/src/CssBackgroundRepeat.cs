namespace TELTATRO.CssKit {
  /// <summary>
  /// CSS background-repeat values.
  /// </summary>
  public enum CssBackgroundRepeat {
    Repeat
  }
}

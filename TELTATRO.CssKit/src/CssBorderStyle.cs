namespace TELTATRO.CssKit {
  /// <summary>
  /// CSS border-style values.
  /// </summary>
  public enum CssBorderStyle {
    Dashed,
    Ridge
  }
}

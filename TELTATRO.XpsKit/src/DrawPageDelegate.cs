namespace TELTATRO.XpsKit
{
  /// <summary>
  /// Draws the content of the fixed page with this index, just before it is written.
  /// </summary>
  public delegate void DrawPageDelegate(int pageIndex);
}

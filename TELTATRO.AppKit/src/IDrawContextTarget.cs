using System.Windows.Media;

namespace TELTATRO.AppKit {
  /// <summary>
  /// What a DrawContext draws on: the WPF drawing context of whatever the target has open.
  /// </summary>
  public interface IDrawContextTarget {
    DrawingContext DrawingContext { get; }
  }
}

using System.Windows.Controls;
using System.Windows.Media;
using Rectangle = System.Drawing.Rectangle;

namespace TELTATRO.XpsKit
{
  /// <summary>
  /// Gives copies of a loaded XAML or XPS page's visual.
  /// </summary>
  public interface IXamlRenderer
  {
    Visual CloneVisual(Canvas pageCanvas, Rectangle r);
    Visual CloneVisual();
    Canvas CloneCanvas();
  }
}

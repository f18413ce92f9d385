using System.Drawing;
using System.Drawing.Imaging;
using TELTATRO.AppKit;

namespace TELTATRO.XpsKit
{
  /// <summary>
  /// Renders a loaded page as a bitmap.
  /// </summary>
  public interface IImageRenderer
  {
    Size Size { get; }
    void DrawImage(DrawContext ctx, Rectangle destRect, Rectangle srcRect, GraphicsUnit srcUnit, ImageAttributes imageAttr);
    Bitmap CreateBitmap();
  }
}

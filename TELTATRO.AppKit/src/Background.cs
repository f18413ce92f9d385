using System.Drawing;
using TELTATRO.CoreKit;
using TELTATRO.CssKit;

namespace TELTATRO.AppKit {
  /// <summary>
  /// A CSS background: a colour and an image, the image's url relative to baseUrl where it is
  /// relative.
  /// </summary>
  public class Background {
    private readonly Color mColor;
    private readonly IUrl mImageUrl;
    private CssBackgroundRepeat mRepeat;

    public Background(IUrl baseUrl, Color color, IUrl imageUrl) {
      mColor = color;
      mImageUrl = imageUrl == null || baseUrl == null ? imageUrl : new Url(baseUrl.ToFolder(), imageUrl);
    }

    public CssBackgroundRepeat Repeat {
      get { return mRepeat; }
      set { mRepeat = value; }
    }

    /// <summary>
    /// Fills rect with the colour, then tiles the image over it from its top left.
    /// </summary>
    public void Fill(DrawContext dc, RectangleF rect, ResourcesManager resources) {
      Rectangle area = Rectangle.Round(rect);
      dc.FillRectangle(new SolidBrush(mColor), area);
      if (mImageUrl == null)
        return;
      Image image = resources.LoadImage(mImageUrl);
      for (int y = area.Top; y < area.Bottom; y += image.Height) {
        for (int x = area.Left; x < area.Right; x += image.Width) {
          int w = System.Math.Min(image.Width, area.Right - x);
          int h = System.Math.Min(image.Height, area.Bottom - y);
          dc.DrawImage(image, new Rectangle(x, y, w, h), new Rectangle(0, 0, w, h));
        }
      }
    }
  }
}

using System.Drawing;
using System.Drawing.Drawing2D;
using TELTATRO.CssKit;

namespace TELTATRO.AppKit {
  /// <summary>
  /// A CSS border: its style, width and colour.
  /// </summary>
  public class Border {
    private readonly CssBorderStyle mStyle;
    private readonly int mWidth;
    private readonly Color mColor;

    public Border(CssBorderStyle style, int width, Color color) {
      mStyle = style;
      mWidth = width;
      mColor = color;
    }

    private static Color Shade(Color color, float factor) {
      return Color.FromArgb(color.A, (int)(color.R * factor), (int)(color.G * factor), (int)(color.B * factor));
    }

    /// <summary>
    /// Fills rect with background, then draws the border inside rect's edge.
    /// </summary>
    public void Draw(DrawContext dc, Rectangle rect, Color background) {
      dc.FillRectangle(new SolidBrush(background), rect);
      if (mStyle == CssBorderStyle.Dashed) {
        using (Pen pen = new Pen(mColor, mWidth) { DashStyle = DashStyle.Dash })
          dc.DrawRectangle(pen, Inset(rect, mWidth / 2f));
      } else {
        // Ridge: the outer half in the colour, the inner half darker.
        float half = mWidth / 2f;
        using (Pen outer = new Pen(mColor, half))
          dc.DrawRectangle(outer, Inset(rect, half / 2));
        using (Pen inner = new Pen(Shade(mColor, 0.5f), half))
          dc.DrawRectangle(inner, Inset(rect, half + half / 2));
      }
    }

    private static Rectangle Inset(Rectangle rect, float by) {
      int d = (int)by;
      return new Rectangle(rect.X + d, rect.Y + d, rect.Width - 2 * d, rect.Height - 2 * d);
    }
  }
}

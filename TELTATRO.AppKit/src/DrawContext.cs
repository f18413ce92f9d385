/*
 * Translates System.Drawing calls (pens, brushes, fonts, images) into calls on a WPF
 * DrawingContext taken from a target. Each call converts its arguments, using colour, brush, pen,
 * rectangle, typeface, size and geometry helpers, then draws at once. Coordinates and widths pass
 * through unchanged as device-independent units, and font sizes are turned from points to those
 * units. RotateTransform pushes a transform and counts it, and Commit pops every counted push, so
 * a drawing pass must end with Commit to leave the context balanced.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Brush = System.Drawing.Brush;
using Color = System.Drawing.Color;
using DashStyle = System.Drawing.Drawing2D.DashStyle;
using Image = System.Drawing.Image;
using Pen = System.Drawing.Pen;
using Point = System.Windows.Point;
using Rectangle = System.Drawing.Rectangle;

namespace TELTATRO.AppKit {
  /// <summary>
  /// Draws with System.Drawing's terms (pens, brushes, fonts, images in pixels at 96 dpi) on a
  /// target's WPF drawing context. RotateTransform applies to what is drawn after it, until
  /// Commit.
  /// </summary>
  public class DrawContext {
    private readonly IDrawContextTarget mTarget;
    /// <summary>
    /// The number of pushes not yet popped. It is raised by RotateTransform and brought back to
    /// zero by Commit.
    /// </summary>
    private int mPushedTransforms;

    public DrawContext(IDrawContextTarget target) {
      mTarget = target;
    }

    private DrawingContext Context {
      // Read from the target on every call and never cached here.
      get { return mTarget.DrawingContext; }
    }

    private static System.Windows.Media.Color ToColor(Color color) {
      return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
    }

    private static System.Windows.Media.Brush ToBrush(Brush brush) {
      SolidBrush solid = brush as SolidBrush;
      // Only a SolidBrush keeps its colour. Any other brush kind draws black.
      return new SolidColorBrush(solid == null ? Colors.Black : ToColor(solid.Color));
    }

    private static System.Windows.Media.Pen ToPen(Pen pen) {
      System.Windows.Media.Pen result = new System.Windows.Media.Pen(new SolidColorBrush(ToColor(pen.Color)), pen.Width);
      // Only Dash and Dot are mapped. Every other dash style, such as DashDot, draws a solid line.
      if (pen.DashStyle == DashStyle.Dash)
        result.DashStyle = DashStyles.Dash;
      else if (pen.DashStyle == DashStyle.Dot)
        result.DashStyle = DashStyles.Dot;
      return result;
    }

    private static Rect ToRect(Rectangle r) {
      return new Rect(r.X, r.Y, r.Width, r.Height);
    }

    private static BitmapSource ToBitmap(Image image) {
      // The image is encoded to PNG and decoded again on every call, with no caching.
      MemoryStream png = new MemoryStream();
      image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
      png.Position = 0;
      // OnLoad decodes the whole stream right away, rather than reading it later when the bitmap
      // is used.
      return BitmapFrame.Create(png, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
    }

    private static Typeface ToTypeface(Font font) {
      // Only the family name, italic and bold carry over. Underline and strikeout are dropped.
      return new Typeface(new System.Windows.Media.FontFamily(font.FontFamily.Name), font.Italic ? FontStyles.Italic : FontStyles.Normal,
        font.Bold ? FontWeights.Bold : FontWeights.Normal, FontStretches.Normal);
    }

    private static double EmSize(Font font) {
      // Converts points to 1/96-inch units. For example, 12 pt × 96 / 72 = 16.
      return font.SizeInPoints * 96.0 / 72.0;
    }

    private static StreamGeometry ToGeometry(PointF[] points, bool closed) {
      StreamGeometry geometry = new StreamGeometry();
      using (StreamGeometryContext g = geometry.Open()) {
        // Throws on an empty array, because points[0] is read. Only closed figures get filled.
        g.BeginFigure(new Point(points[0].X, points[0].Y), closed, closed);
        for (int i = 1; i < points.Length; i++)
          g.LineTo(new Point(points[i].X, points[i].Y), true, false);
      }
      return geometry;
    }

    public void DrawImage(Image image, float x, float y) {
      // The size is the image's width and height in pixels, so the image is not scaled.
      Context.DrawImage(ToBitmap(image), new Rect(x, y, image.Width, image.Height));
    }

    /// <summary>
    /// The part srcRect of image, drawn into destRect.
    /// </summary>
    public void DrawImage(Image image, Rectangle destRect, Rectangle srcRect) {
      CroppedBitmap part = new CroppedBitmap(ToBitmap(image), new Int32Rect(srcRect.X, srcRect.Y, srcRect.Width, srcRect.Height));
      Context.DrawImage(part, ToRect(destRect));
    }

    public void DrawString(string s, Font font, Brush brush, float x, float y) {
      FormattedText text = new FormattedText(s, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, ToTypeface(font), EmSize(font), ToBrush(brush));
      Context.DrawText(text, new Point(x, y));
    }

    /// <summary>
    /// The characters of s, each advanced by its width in advances, from (x, y) at the top left.
    /// </summary>
    public void DrawGlyphs(string s, Font font, Brush brush, float x, float y, float[] advances) {
      GlyphTypeface glyphs;
      // A font with no glyph typeface draws nothing, and no error is raised.
      if (!ToTypeface(font).TryGetGlyphTypeface(out glyphs))
        return;
      double emSize = EmSize(font);
      ushort[] indices = new ushort[s.Length];
      double[] widths = new double[s.Length];
      for (int i = 0; i < s.Length; i++) {
        // A character missing from the font leaves glyph index 0.
        glyphs.CharacterToGlyphMap.TryGetValue(s[i], out indices[i]);
        // advances must hold at least s.Length entries, or indexing throws.
        widths[i] = advances[i];
      }
      // Moves y from the top edge to the baseline. For example, a baseline of 0.9 at emSize 16
      // adds 14.4.
      GlyphRun run = new GlyphRun(glyphs, 0, false, emSize, indices, new Point(x, y + glyphs.Baseline * emSize), widths,
        null, s.ToCharArray(), null, null, null, null);
      Context.DrawGlyphRun(ToBrush(brush), run);
    }

    public void DrawLine(Pen pen, float x1, float y1, float x2, float y2) {
      Context.DrawLine(ToPen(pen), new Point(x1, y1), new Point(x2, y2));
    }

    public void DrawLines(Pen pen, PointF[] points) {
      Context.DrawGeometry(null, ToPen(pen), ToGeometry(points, false));
    }

    public void DrawRectangle(Pen pen, Rectangle rect) {
      Context.DrawRectangle(null, ToPen(pen), ToRect(rect));
    }

    public void FillRectangle(Brush brush, Rectangle rect) {
      Context.DrawRectangle(ToBrush(brush), null, ToRect(rect));
    }

    public void FillPolygon(Brush brush, PointF[] points) {
      Context.DrawGeometry(ToBrush(brush), null, ToGeometry(points, true));
    }

    /// <summary>
    /// Rotates what is drawn next by angle degrees, clockwise around the origin.
    /// </summary>
    public void RotateTransform(float angle) {
      // Rotates about the context's origin and compounds with any rotation already pushed.
      Context.PushTransform(new System.Windows.Media.RotateTransform(angle));
      mPushedTransforms++;
    }

    /// <summary>
    /// Ends the drawing: the transforms are taken back.
    /// </summary>
    public void Commit() {
      // Pops once for each counted push, then leaves the count at zero, so a second Commit does
      // nothing.
      for (; mPushedTransforms > 0; mPushedTransforms--)
        Context.Pop();
    }
  }
}

/*
 * Loads one page of vector content, either the first page of an XPS file or a XAML canvas from a
 * file or string, and turns it into a cached GDI+ bitmap when asked. Load keeps the page as a WPF
 * visual along with a preferred pixel size. CacheBitmap renders that visual through a scaled
 * VisualBrush into a WPF bitmap, then copies its pixels into the cache. DrawImage renders again
 * only when the requested source size changes, and the clone methods return separate copies of the
 * loaded visual. Dispose releases the cache and any open XPS document.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Xps.Packaging;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using TELTATRO.CoreKit;
using System.IO;
using System.Windows.Markup;
using System.Xml;
using TELTATRO.AppKit;
using RectangleF = System.Drawing.RectangleF;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;
using Bitmap = System.Drawing.Bitmap;
using PixelFormat = System.Drawing.Imaging.PixelFormat;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Drawing;


namespace TELTATRO.XpsKit
{
  public class XamlRenderer : Controller, IXamlRenderer, IImageRenderer, IDisposable
  {
    IUrl mSourceUrl;
    Canvas mCanvas;
    Visual mVisual;
    XpsDocument mXpsDocument;
    /// <summary>
    /// Pixel size of the current cache. DrawImage compares the requested source size with it to
    /// decide whether to render again.
    /// </summary>
    Size mLastSize;
    Size mPreferredSize;
    Bitmap mCache;
    bool mDisposed;


    public Canvas Canvas
    {
      get { return mCanvas; }
    }

    public IUrl SourceUrl
    {
      get
      {
        return mSourceUrl;
      }
    }

    #region IImageRenderer Members

    public Size Size
    {
      get { return mPreferredSize; }
    }

    #endregion

    public XamlRenderer()
    {

    }

    public void Load(IUrl url)
    {
      mSourceUrl = url;

      if (url.HasExtensionIn("xps;exps"))
      {
        if (mXpsDocument != null)
          mXpsDocument.Close();
        // Clearing the canvas sends CacheBitmap down its FixedPage branch for this document.
        mCanvas = null;
        mXpsDocument = new XpsDocument(url.ToFileSystemPath(), FileAccess.Read);
        FixedDocumentSequence seq = mXpsDocument.GetFixedDocumentSequence();
        // Only the first page is used. Its size is truncated to whole pixels, so a width of 816.7
        // becomes 816.
        DocumentPage page = seq.DocumentPaginator.GetPage(0);
        mPreferredSize = new Size((int)page.Size.Width, (int)page.Size.Height);
        mVisual = page.Visual;
      }
      else if (url.HasExtensionIn("xaml"))
      {
        using (Stream s = FileSystem.Shared.OpenFile(url))
        {
          // The XAML root must be a Canvas; any other root fails the cast with an
          // InvalidCastException.
          Canvas canvas = (Canvas)XamlReader.Load(s);
          LoadCanvas(canvas);
        }
      }
      else
      {
        throw new ArgumentException(S.Get(4, "Unsupported extension: ") + url.ToString());
      }
    }



    public void Load(string xamlCanvas)
    {
      using (TextReader text = new StringReader(xamlCanvas))
      using (XmlReader xml = XmlReader.Create(text))
      {
        Canvas canvas = (Canvas)XamlReader.Load(xml);
        LoadCanvas(canvas);
      }
    }

    void LoadCanvas(Canvas canvas)
    {
      mCanvas = canvas;
      mVisual = mCanvas;
      // An unset Width or Height reads as NaN, so such a canvas falls back to a preferred size of
      // 100 by 100.
      if (double.IsNaN(mCanvas.Width) || double.IsNaN(mCanvas.Height))
      {
        mPreferredSize = new Size(100, 100);
      }
      else
      {
        mPreferredSize = new Size((int)mCanvas.Width, (int)mCanvas.Height);
      } 

    }

    #region IXamlRenderer Members

    public Visual CloneVisual(Canvas pageCanvas, Rectangle r)
    {
      return CloneVisual(mVisual);
    }

    public Visual CloneVisual()
    {
      return CloneVisual(mVisual);
    }

    public Canvas CloneCanvas()
    {
      // Returns null when the content came from an XPS file, because that path leaves the canvas
      // unset.
      return (Canvas)CloneVisual(mCanvas);
    }

    public static Visual CloneVisual(Visual orig)
    {
      if (orig == null)
        return null;

      // Writing the visual to XAML text and reading it back builds a new, independent tree, so the
      // copy can go into another parent while the original stays where it is.
      string cloneStr = XamlWriter.Save(orig);

      using (StringReader text = new StringReader(cloneStr))
      using (XmlReader xml = XmlReader.Create(text, new XmlReaderSettings()))
      {
        return (Visual)XamlReader.Load(xml);
      }  
    }

    #endregion

    #region IImageRenderer Members

    public void DrawImage(DrawContext ctx, Rectangle destRect, Rectangle srcRect, GraphicsUnit srcUnit, ImageAttributes imageAttr)
    {
      // A new bitmap is rendered only when the requested size differs from the cached one.
      if (mLastSize.Width != srcRect.Width || mLastSize.Height != srcRect.Height)
      {
        CacheBitmap(srcRect.Size);
      }

      ctx.DrawImage(mCache, destRect, new Rectangle(srcRect.X,
                                                srcRect.Y, 
                                                srcRect.Width,
                                                srcRect.Height));
    }

    public Bitmap CreateBitmap()
    {
      // The returned bitmap stays owned by the renderer: the next CacheBitmap call or Dispose
      // disposes it.
      CacheBitmap(mPreferredSize);
      return mCache;
    }


    void CacheBitmap(Size size)
    {
      mLastSize = size;

      if (mCache != null)
      {
        mCache.Dispose();
        mCache = null;
      }

      int w = size.Width;
      int h = size.Height;

      RenderTargetBitmap bmp = new RenderTargetBitmap(w, h, 96, 96, PixelFormats.Pbgra32);

      double scalex = 0;
      double scaley = 0;
      
      // The scale factors map the content's own size onto the target. For example, a 200 by 100
      // canvas rendered at 400 by 300 gives scalex 2 and scaley 3.
      if (mCanvas != null)
      {
        // A canvas without a size is drawn at its preferred size, as LoadCanvas sets it.
        scalex = w / (double.IsNaN(mCanvas.Width) ? mPreferredSize.Width : mCanvas.Width);
        scaley = h / (double.IsNaN(mCanvas.Height) ? mPreferredSize.Height : mCanvas.Height);
      }
      else
      {
        // Without a canvas, the visual came from an XPS page, so it is cast to FixedPage to read
        // its size.
        FixedPage page = (FixedPage)mVisual;
        scalex = w / page.Width;
        scaley = h / page.Height;
      }


      System.Windows.Shapes.Rectangle rect = new System.Windows.Shapes.Rectangle();
      VisualBrush brush = new VisualBrush(mVisual);
      brush.ViewboxUnits = BrushMappingMode.Absolute;
      brush.Viewbox = new Rect(0, 0, w, h);
      brush.Transform = new System.Windows.Media.ScaleTransform(scalex, scaley);

      rect.Fill = brush;

      System.Windows.Size sz = new System.Windows.Size(w, h);

      // Measure, Arrange and UpdateLayout give the off-screen rectangle a size and position,
      // because it is never shown in a window.
      rect.Measure(sz);
      Rect r = new Rect(0, 0, w, h);
      rect.Arrange(r);
      rect.UpdateLayout();

      bmp.Render(rect);

      // Pbgra32 uses four bytes per pixel, so the row stride is width times 4. The bytes are
      // copied unchanged into a 32-bit GDI+ bitmap of the same dimensions.
      byte[] pixels = new byte[bmp.PixelWidth * 4 * bmp.PixelHeight];

      bmp.CopyPixels(pixels, bmp.PixelWidth * 4, 0);

      mCache = new Bitmap(bmp.PixelWidth, bmp.PixelHeight, PixelFormat.Format32bppArgb);
      Rectangle aRect = new Rectangle(0, 0, bmp.PixelWidth, bmp.PixelHeight);
      BitmapData bitmapData = mCache.LockBits(aRect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
      Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
      mCache.UnlockBits(bitmapData);
    }

    #endregion

    void Dispose(bool disposing)
    {
      if (mDisposed)
        return;

      // The flag is set before anything is released, so a second Dispose call returns at once.
      mDisposed = true;

      if (disposing)
      {
        if (mCache != null)
        {
          mCache.Dispose();
          mCache = null;
        }

        if (mXpsDocument != null)
        {
          mXpsDocument.Close();
          mXpsDocument = null;
        }
      }
    }

    #region IDisposable Members

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion
  }
}

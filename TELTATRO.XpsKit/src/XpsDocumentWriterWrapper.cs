/*
 * Builds an XPS package file and writes WPF content into it, either as fixed documents whose pages
 * are painted only when needed or as one batch of loose visuals. Calls must follow a set order:
 * OpenPackage creates the file, OpenDocument wraps it in an XpsDocument and creates the writer,
 * content is added, and then CloseDocument and ClosePackage finish the file. For fixed documents,
 * AddFixedPage adds an empty page and stores a painter at the same index. While the writer
 * serializes, its progress events paint the next page and empty the pages already written. Visuals
 * added with AddVisual wait until CloseDocument writes them together.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.Windows.Media;
using System.Windows.Xps.Packaging;
using TELTATRO.CoreKit;
using TELTATRO.AppKit;
using System.Windows.Controls;
using System.Windows.Xps;
using System.Drawing;
using Color = System.Drawing.Color;
using Brushes = System.Drawing.Brushes;
using Image = System.Drawing.Image;
using SystemFonts = System.Drawing.SystemFonts;
using Border = TELTATRO.AppKit.Border;

namespace TELTATRO.XpsKit
{
  public class XpsDocumentWriterWrapper : Controller, IDisposable
  {
    System.IO.Packaging.Package mPackage;
    IUrl mPackageName;
    bool mAttachPrintTicket;
    XpsDocument mXpsDocument;
    XpsDocumentWriter mWriter;
    FixedDocument mFixedDocument;
    /// <summary>
    /// Visuals waiting for the batch write in CloseDocument; the list is cleared after writing.
    /// </summary>
    List<Visual> mVisuals = new List<Visual>();
    /// <summary>
    /// Painters indexed the same way as the pages of the current fixed document. A slot is set to
    /// null once its painter has run.
    /// </summary>
    List<DrawPageDelegate> mDrawPageDelegates = new List<DrawPageDelegate>();
    /// <summary>
    /// Objects owned by this writer. They are disposed with it, before the package closes.
    /// </summary>
    List<IDisposable> mThingsToDispose = new List<IDisposable>();
    IDictionary<string, string> mRenamedBookmarks = new Dictionary<string, string>();

    bool mDisposed;

    public IUrl PackageName
    {
      get { return mPackageName; }
      set { mPackageName = value; }
    }

    public IDictionary<string, string> RenamedBookmarks
    {
      get { return mRenamedBookmarks; }
      set { mRenamedBookmarks = value; }
    }

    internal FixedDocument FixedDocument
    {
      get { return mFixedDocument; }
      set { mFixedDocument = value; }
    }

    public List<IDisposable> ThingsToDispose
    {
      get { return mThingsToDispose; }
    }

    public XpsDocumentWriterWrapper(IUrl package)
    {
      mPackageName = package;
    }

    public void RunTest()
    {
      // The calls run in the order the writer needs: package, document and content, then closing
      // in reverse.
      OpenPackage();
      OpenDocument();
      AddTestRotateContent();
     
      CloseDocument();
      ClosePackage();
    }

    public void AddVisual(Visual visual)
    {
      mVisuals.Add(visual);
    }

    public void AddVisuals(IEnumerable<Visual> visual)
    {
      mVisuals.AddRange(visual);
    }

    public FixedDocument OpenFixedDocument()
    {
      mFixedDocument = new FixedDocument();
      // Page painters are indexed by page, so a new document starts a new list.
      mDrawPageDelegates.Clear();
      return mFixedDocument;
    }

    public void CloseFixedDocument()
    {
      if (mFixedDocument != null)
      {
        // The handler paints only the page after the one just reported, so page 0 has to be
        // painted here before writing starts.
        mWriter.WritingProgressChanged += new WritingProgressChangedEventHandler(mWriter_WritingProgressChanged);
        DrawPageContent(0);
        // Write runs synchronously and raises the progress events while it serializes the
        // document.
        mWriter.Write(mFixedDocument);
      }
      mFixedDocument = null;
    }

    void mWriter_WritingProgressChanged(object sender, WritingProgressChangedEventArgs e)
    {
      // Pages up to the reported number are done, so their content is cleared to free it and the
      // following page is painted. For example, with e.Number 3, pages 2, 1 and 0 are emptied and
      // page 3 is painted.
      int lastPage = e.Number - 1;
      
      for (int i = lastPage; i >= 0; i--)
      {
        FixedPage fixedPage = mFixedDocument.Pages[i].Child;
        fixedPage.Children.Clear();
      }

      int nextPage = lastPage + 1;

      DrawPageContent(nextPage);
    }

    void DrawPageContent(int nextPage)
    {
      // An index past the last stored painter is ignored, which is what happens after the final
      // page is reported.
      if (nextPage < mDrawPageDelegates.Count)
      {
        DrawPageDelegate dlgt = mDrawPageDelegates[nextPage];
        if (dlgt != null)
        {
          dlgt(nextPage);
          // Clearing the slot makes each painter run at most once, even if progress for the same
          // page is reported more than once.
          mDrawPageDelegates[nextPage] = null;
        }
      }
    }

    public void CloseDocument()
    {
      // Queued visuals must be written while the document and writer are still open.
      if (mVisuals.Count > 0)
      {
        SaveVisuals();
      }

      mXpsDocument.Close();
      mXpsDocument = null;
    }

    public void ClosePackage()
    {
      if (mPackage != null)
      {
        mPackage.Close();
        mPackage = null;
      }
    }

    public void OpenDocument()
    {
      // OpenPackage must run first, because the XpsDocument and its writer both work on that open
      // package.
      mXpsDocument = new XpsDocument(mPackage);
      mWriter = XpsDocument.CreateXpsDocumentWriter(mXpsDocument);
    }

    public void OpenPackage()
    {
      // FileMode.CreateNew fails if the file already exists, so any earlier file at the path is
      // deleted first.
      if (mPackageName.DoesFileExist())
        FileSystem.Shared.DeleteFile(mPackageName);
      mPackage = System.IO.Packaging.Package.Open(mPackageName.ToFileSystemPath(), System.IO.FileMode.CreateNew);
    }

    void SaveVisuals()
    {
      // The collator writes each visual into the document in list order. EndBatchWrite completes
      // the batch, and the queue is then emptied so the same visuals are not written twice.
      VisualsToXpsDocument v = (VisualsToXpsDocument)mWriter.CreateVisualsCollator();

      foreach (Visual visual in mVisuals)
      {
        v.Write(visual);
      }

      v.EndBatchWrite();
      mVisuals.Clear();
    }

    #region IPageWriter Members

    public int AddFixedPage(float pageWidth, float pageHeight, DrawPageDelegate pagePainter)
    {
      // The page, its single Canvas child and the PageContent all get the same width and height,
      // in WPF device-independent units.
      FixedPage page = new FixedPage();
      page.Width = pageWidth;
      page.Height = pageHeight;

      Canvas c = new Canvas();
      c.Width = pageWidth;
      c.Height = pageHeight;

      page.Children.Add(c);

      PageContent pageContent = new PageContent();
      ((System.Windows.Markup.IAddChild)pageContent).AddChild(page);
      pageContent.Width = pageWidth;
      pageContent.Height = pageHeight;

      // OpenFixedDocument must have run first, because pages go into the current fixed document.
      mFixedDocument.Pages.Add(pageContent);

      mDrawPageDelegates.Add(pagePainter);

      // Pages and painters are added together, so the returned index also identifies this page's
      // painter. For example, the third page added returns 2.
      return mFixedDocument.Pages.Count - 1;
    }
    #endregion


    void Dispose(bool disposing)
    {
      if (mDisposed)
        return;

      mDisposed = true;

      if (disposing)
      {
        // Owned objects are disposed first and then the package is closed. The disposed flag set
        // above stops a second call from repeating this.
        foreach (IDisposable d in mThingsToDispose)
        {
          d.Dispose();
        }

        ClosePackage();
      }
    }

    #region IDisposable Members

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion

    #region Test Stuff

    void AddTestContent()
    {
      // Sample page: a draw context tied to this writer paints a background, text, shapes, a
      // border and an image onto one 800 by 800 page, then commits and closes the page and the
      // document.
      XpsDrawContext xpsDrawContext = new XpsDrawContext(this);

      DrawContext dc = new DrawContext(xpsDrawContext);

      mFixedDocument = OpenFixedDocument();
      xpsDrawContext.OpenFixedPage(800, 800);

      Background b = new AppKit.Background(null, Color.White, new Url(@"R:\TELTATRO\Source.Net\ApplicationsTestDotNet3\App.XpsKitTester\TestFolder\picture.jpg"));
      b.Repeat = CssKit.CssBackgroundRepeat.Repeat;

      b.Fill(dc, new RectangleF(10,10,230,230), AppKit.ApplicationResources.Shared.ResourcesManager);
      dc.DrawGlyphs("HELLO", SystemFonts.CaptionFont, Brushes.Red, 10,10, new float[] { 50, 50, 50, 50, 50});
      dc.DrawString("HELLO WORLD", SystemFonts.CaptionFont, Brushes.Red, 100, 100);
      dc.DrawLine(Pens.CadetBlue, 100, 100, 300, 250);
      PointF[] pts = { new PointF(200, 200), new PointF(250, 350), new PointF(400, 150) };
      dc.FillPolygon(Brushes.Aquamarine, pts);

      AppKit.Border bor = new AppKit.Border(CssKit.CssBorderStyle.Ridge, 10, Color.Blue);
      bor.Draw(dc, new Rectangle(10, 10, 200, 200), Color.BurlyWood);
      
      // The image is disposed right after it is drawn.
      using (Image image = Image.FromFile(@"R:\TELTATRO\Source.Net\ApplicationsTestDotNet3\App.XpsKitTester\TestFolder\picture.jpg"))
      dc.DrawImage(image, 300, 300);
      PointF[] pts2 = { new PointF(200, 400), new PointF(250, 450), new PointF(200, 450) };
      dc.DrawLines(Pens.Orange, pts2);
      dc.DrawRectangle(Pens.DarkCyan, new Rectangle(400, 400, 50, 50));
      dc.FillRectangle(Brushes.PaleGoldenrod, new Rectangle(400, 400, 50, 50));
      dc.Commit();
      xpsDrawContext.CloseFixedPage();
      CloseFixedDocument();
    }

    void AddTestRotateContent()
    {
      // Sample page that checks a dashed border and text drawn under a rotation, on one 800 by 800
      // page.
      XpsDrawContext xpsDrawContext = new XpsDrawContext(this);

      DrawContext dc = new DrawContext(xpsDrawContext);

      mFixedDocument = OpenFixedDocument();
      xpsDrawContext.OpenFixedPage(800, 800);

      Border bor = new Border(CssKit.CssBorderStyle.Dashed, 5, Color.Red);
      bor.Draw(dc, new Rectangle(10, 10, 200, 200), Color.BurlyWood);


      dc.RotateTransform(10);
      dc.DrawString("HELLO WORLD", SystemFonts.CaptionFont, Brushes.Red, 100, 100);

      
      dc.Commit();
      xpsDrawContext.CloseFixedPage();
      CloseFixedDocument();
    }

    void AddVisualContent()
    {
      // Sample visual: content drawn between OpenVisual and CloseVisual is collected by the draw
      // context and queued for CloseDocument, not placed on a fixed page.
      XpsDrawContext xpsDrawContext = new XpsDrawContext(this);

      DrawContext dc = new DrawContext(xpsDrawContext);


      xpsDrawContext.OpenVisual();
      dc.DrawString("HELLO WORLD", SystemFonts.CaptionFont, Brushes.Red, 100, 100);
      dc.DrawLine(Pens.CadetBlue, 100, 100, 300, 250);
      PointF[] pts = { new PointF(200, 200), new PointF(250, 350), new PointF(400, 150) };
      dc.FillPolygon(Brushes.Aquamarine, pts);

      AppKit.Border bor = new AppKit.Border(CssKit.CssBorderStyle.Ridge, 10, Color.Blue);
      bor.Draw(dc, new Rectangle(10, 10, 200, 200), Color.BurlyWood);
      using (Image image = Image.FromFile(@"R:\TELTATRO\Source.Net\ApplicationsTestDotNet3\App.XpsKitTester\TestFolder\picture.jpg"))
      dc.DrawImage(image, 300, 300);
      PointF[] pts2 = { new PointF(200, 400), new PointF(250, 450), new PointF(200, 450) };
      dc.DrawLines(Pens.Orange, pts2);
      dc.DrawRectangle(Pens.DarkCyan, new Rectangle(400, 400, 50, 50));
      dc.FillRectangle(Brushes.PaleGoldenrod, new Rectangle(400, 400, 50, 50));
      dc.Commit();
      xpsDrawContext.CloseVisual();
      AddVisuals(xpsDrawContext.Visuals);
    }

    public System.Windows.Controls.Canvas CreateTestVisual(bool shouldMeasure)
    {
      System.Windows.Controls.Canvas pageCanvas = new System.Windows.Controls.Canvas();
      // 8.5 by 11 inches at 96 units per inch gives a canvas of 816 by 1056.
      pageCanvas.Width = 8.5 * 96;
      pageCanvas.Height = 11 * 96;

      TextBlock txt = new TextBlock();
      txt.Foreground = System.Windows.Media.Brushes.DarkBlue;
      txt.FontFamily = new System.Windows.Media.FontFamily("Arial");
      txt.FontSize = 36;
      txt.Text = "TopLeft";
      System.Windows.Controls.Canvas.SetTop(txt, 0.0);
      System.Windows.Controls.Canvas.SetLeft(txt, 0.0);
      pageCanvas.Children.Add(txt);

      txt = new TextBlock();
      txt.Foreground = System.Windows.Media.Brushes.Bisque;
      txt.Text = "BottomRight";
      txt.FontFamily = new System.Windows.Media.FontFamily("Arial");
      txt.FontSize = 56;
      System.Windows.Controls.Canvas.SetTop(txt, 750.0);
      System.Windows.Controls.Canvas.SetLeft(txt, 520.0);
      pageCanvas.Children.Add(txt);

      txt = new TextBlock();
      txt.Foreground = System.Windows.Media.Brushes.BurlyWood;
      txt.Text = "TopRight";
      txt.FontFamily = new System.Windows.Media.FontFamily("CASTELLAR");
      txt.FontSize = 32;
      System.Windows.Controls.Canvas.SetTop(txt, 0.0);
      System.Windows.Controls.Canvas.SetLeft(txt, 520.0);
      pageCanvas.Children.Add(txt);

      txt = new TextBlock();
      txt.Foreground = System.Windows.Media.Brushes.Cyan;
      txt.Text = "BottomLeft";
      txt.FontFamily = new System.Windows.Media.FontFamily("Arial");
      txt.FontSize = 18;
      System.Windows.Controls.Canvas.SetTop(txt, 750.0);
      System.Windows.Controls.Canvas.SetLeft(txt, 0.0);
      pageCanvas.Children.Add(txt);

      System.Windows.Shapes.Rectangle redSquare = new System.Windows.Shapes.Rectangle();
      redSquare.Fill = new SolidColorBrush(System.Windows.Media.Colors.Red);
      // The square and the button have no Canvas.Left or Canvas.Top, so they sit at the canvas
      // origin and their margins shift them to 150,150 and 80,250.
      redSquare.Margin = new Thickness { Left = 150, Top = 150 };
      redSquare.Width = 300;
      redSquare.Height = 300;
      pageCanvas.Children.Add(redSquare);

      Button button1 = new Button();
      button1.Background = System.Windows.Media.Brushes.LightYellow;
      button1.BorderBrush = new SolidColorBrush(System.Windows.Media.Colors.Black);
      button1.BorderThickness = new Thickness(4);
      button1.Content = "I am button 1...";
      button1.FontSize = 16;
      button1.Margin = new Thickness { Left = 80, Top = 250 };
      pageCanvas.Children.Add(button1);

      System.Windows.Shapes.Polygon polygon = new System.Windows.Shapes.Polygon();
      polygon.Fill = System.Windows.Media.Brushes.Bisque;
      polygon.Opacity = .2;
      PointCollection polygonPoints = new PointCollection();
      polygonPoints.Add(new System.Windows.Point(50, 0));
      polygonPoints.Add(new System.Windows.Point(10, 30));
      polygonPoints.Add(new System.Windows.Point(30, 170));
      polygonPoints.Add(new System.Windows.Point(90, 40));
      polygonPoints.Add(new System.Windows.Point(230, 180));
      polygonPoints.Add(new System.Windows.Point(200, 60));
      polygonPoints.Add(new System.Windows.Point(240, 10));
      polygonPoints.Add(new System.Windows.Point(70, 130));
      polygon.Points = polygonPoints;
      polygon.Stroke = System.Windows.Media.Brushes.Navy;
      System.Windows.Controls.Canvas.SetTop(polygon, 300);
      System.Windows.Controls.Canvas.SetLeft(polygon, 160);
      pageCanvas.Children.Add(polygon);

      // Without a window, no layout pass runs, so Measure, Arrange and UpdateLayout size and place
      // the children before the canvas is rendered or written.
      if (shouldMeasure)
      {
        System.Windows.Size size = new System.Windows.Size(pageCanvas.Width, pageCanvas.Height);
        pageCanvas.Measure(size);
        pageCanvas.Arrange(new System.Windows.Rect(new System.Windows.Point(), size));
        pageCanvas.UpdateLayout();
      }

      return pageCanvas;
    }

    #endregion
  }
}

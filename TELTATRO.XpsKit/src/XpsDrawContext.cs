using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using TELTATRO.AppKit;

namespace TELTATRO.XpsKit
{
  /// <summary>
  /// What a DrawContext draws on for an XpsDocumentWriterWrapper: a fixed page of the wrapper's
  /// FixedDocument, from OpenFixedPage to CloseFixedPage, or a visual, from OpenVisual to
  /// CloseVisual, gathered in Visuals.
  /// </summary>
  public class XpsDrawContext : IDrawContextTarget
  {
    XpsDocumentWriterWrapper mWriter;
    List<Visual> mVisuals = new List<Visual>();
    DrawingContext mDrawingContext;
    DrawingGroup mPageDrawing;
    FixedPage mPage;
    DrawingVisual mVisual;

    public XpsDrawContext(XpsDocumentWriterWrapper writer)
    {
      mWriter = writer;
    }

    public DrawingContext DrawingContext
    {
      get { return mDrawingContext; }
    }

    public List<Visual> Visuals
    {
      get { return mVisuals; }
    }

    public void OpenFixedPage(float width, float height)
    {
      int index = mWriter.AddFixedPage(width, height, null);
      mPage = mWriter.FixedDocument.Pages[index].Child;
      mPageDrawing = new DrawingGroup();
      mDrawingContext = mPageDrawing.Open();
    }

    /// <summary>
    /// What was drawn goes on the page's canvas as one image, at its place on the page.
    /// </summary>
    public void CloseFixedPage()
    {
      mDrawingContext.Close();
      mDrawingContext = null;
      Image image = new Image { Source = new DrawingImage(mPageDrawing), Stretch = Stretch.None };
      Canvas.SetLeft(image, mPageDrawing.Bounds.Left);
      Canvas.SetTop(image, mPageDrawing.Bounds.Top);
      ((Canvas)mPage.Children[0]).Children.Add(image);
      mPage = null;
    }

    public void OpenVisual()
    {
      mVisual = new DrawingVisual();
      mDrawingContext = mVisual.RenderOpen();
    }

    public void CloseVisual()
    {
      mDrawingContext.Close();
      mDrawingContext = null;
      mVisuals.Add(mVisual);
      mVisual = null;
    }
  }
}

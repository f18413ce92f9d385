/*
 * Caches one Image per url: the first LoadImage opens the file through FileSystem.Shared into a
 * Bitmap, and later calls with an equal url return that same instance.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using TELTATRO.CoreKit;

namespace TELTATRO.AppKit {
  /// <summary>
  /// Loads images by url, each once.
  /// </summary>
  public class ResourcesManager {
    private readonly Dictionary<IUrl, Image> mImages = new Dictionary<IUrl, Image>();

    public Image LoadImage(IUrl url) {
      lock (mImages) {
        Image image;
        // If opening or decoding throws, nothing is stored, so the next call reads the file again.
        if (!mImages.TryGetValue(url, out image)) {
          using (Stream stream = FileSystem.Shared.OpenFile(url))
            image = new Bitmap(stream);
          mImages[url] = image;
        }
        return image;
      }
    }
  }
}

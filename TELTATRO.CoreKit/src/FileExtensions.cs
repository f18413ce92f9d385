/*
 * HasExtensionIn compares each ';' entry case-insensitively, so "JPG" matches Image, and a name
 * with no extension matches none of these lists.
 */
namespace TELTATRO.CoreKit {
  /// <summary>
  /// Extension lists for IUrl.HasExtensionIn, ';' separated, without dots.
  /// </summary>
  public static class FileExtensions {
    public const string ReviewPackage = "review";
    public const string Multimedia = "mp4;avi;wmv;mov;mpg;mpeg;webm;flv;swf";
    public const string Image = "png;jpg;jpeg;gif;bmp;tif;tiff;svg;ico;emf;wmf";
    public const string StyleSheet = "css";
    public const string PageLayout = "pagelayout";
    public const string Snippet = "snippet";
    public const string Audio = "mp3;wav;wma;ogg";
  }
}

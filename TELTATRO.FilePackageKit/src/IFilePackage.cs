using System.IO;
using TELTATRO.CoreKit;

namespace TELTATRO.FilePackageKit {
  /// <summary>
  /// A package whose files are read as streams addressed by url.
  /// </summary>
  public interface IFilePackage {
    Stream GetStream(IUrl url);
  }
}

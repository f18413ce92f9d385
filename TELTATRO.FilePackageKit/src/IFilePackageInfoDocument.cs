using System.Collections.Generic;
using TELTATRO.CoreKit;

namespace TELTATRO.FilePackageKit {
  public interface IFilePackageInfoDocument {
    /// <summary>
    /// The content files by their path inside the package, each with its title.
    /// </summary>
    Dictionary<IUrl, string> ContentFiles { get; }
    UrlList BaggageFiles { get; }
    void Save();
  }
}

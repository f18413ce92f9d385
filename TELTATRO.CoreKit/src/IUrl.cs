using System;

namespace TELTATRO.CoreKit {
  /// <summary>
  /// A file path, absolute or relative, or an "mczip" url that names an entry inside a package
  /// file. Url is the implementation.
  /// </summary>
  public interface IUrl {
    string Scheme { get; }
    string Name { get; }
    string NameWithoutExtension { get; }
    string Extension { get; }
    bool IsEmpty { get; }
    bool IsRelative { get; }
    bool IsZipFile { get; }
    bool IsLocalFile { get; }
    bool IsNetworkPath { get; }

    IUrl ToFolder();
    IUrl ToPathOnly();
    Url ToRelative(IUrl folder);
    Url ToUrl();
    IUrl AddFile(string name);
    IUrl AddFile(string name, string extension);
    IUrl AddZipFile(string name);
    IUrl SplitPackageUrl(out IUrl packageUrl);
    IUrl TryGetFileArchiveRootUrl();
    bool IsPrefixOf(IUrl url);
    bool EqualsPlain(IUrl url);
    bool HasExtensionIn(string extensions);
    bool DoesFileExist();
    DateTime GetLastWriteTime();
    DateTime TryGetLastWriteTime();
    string ToFileSystemPath();
    string ToUIString();
  }
}

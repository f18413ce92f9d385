using System;
using System.IO;

namespace TELTATRO.CoreKit {
  /// <summary>
  /// Paths are kept with '/' separators. A path ending in '/' is a folder. An mczip url keeps the
  /// package file and the entry inside it apart; as text it reads "mczip:PACKAGE!/ENTRY".
  /// </summary>
  public class Url : IUrl {
    private const string cmZipScheme = "mczip";
    private const string cmFileScheme = "file";
    private const string cmZipSeparator = "!/";

    private string mScheme = cmFileScheme;
    private string mPackage;  // package file path, mczip only
    private string mPath;     // file path, or the entry inside the package

    public Url(string url) {
      url = url ?? "";
      if (url.StartsWith(cmZipScheme + ":", StringComparison.OrdinalIgnoreCase)) {
        string rest = url.Substring(cmZipScheme.Length + 1);
        int split = rest.IndexOf(cmZipSeparator, StringComparison.Ordinal);
        mScheme = cmZipScheme;
        mPackage = Normalize(split < 0 ? rest : rest.Substring(0, split));
        mPath = split < 0 ? "" : Normalize(rest.Substring(split + cmZipSeparator.Length));
      } else if (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase)) {
        mPath = Normalize(new Uri(url).LocalPath);
      } else {
        mPath = Normalize(url);
      }
    }

    /// <summary>
    /// A relative url is resolved against a folder; against a file it names an entry inside that
    /// package file. An absolute url stays as it is.
    /// </summary>
    public Url(IUrl baseUrl, IUrl url) : this(url.ToString()) {
      Url b = baseUrl.ToUrl();
      if (!IsRelative || b.IsEmpty)
        return;
      if (b.IsFolder) {
        mScheme = b.mScheme;
        mPackage = b.mPackage;
        mPath = b.FolderPath + mPath.TrimStart('/');
      } else {
        mScheme = cmZipScheme;
        mPackage = b.IsZipFile ? b.mPackage : b.mPath;
        mPath = b.IsZipFile ? b.mPath + "/" + mPath : mPath;
      }
    }

    public Url(IUrl folder, string name) : this(folder, new Url(name)) {
    }

    private Url(string scheme, string package, string path) {
      mScheme = scheme;
      mPackage = package;
      mPath = path;
    }

    private static string Normalize(string path) {
      return path.Replace('\\', '/');
    }

    public string Scheme {
      get { return mScheme; }
      set { mScheme = value; }
    }

    /// <summary>
    /// The path as a folder: with its closing '/', empty for an empty path.
    /// </summary>
    private string FolderPath {
      get { return mPath.Length == 0 || mPath.EndsWith("/") ? mPath : mPath + "/"; }
    }

    private bool IsFolder {
      get { return mPath.EndsWith("/") || (!IsZipFile && Directory.Exists(mPath)); }
    }

    public string Name {
      get { return mPath.TrimEnd('/').Substring(mPath.TrimEnd('/').LastIndexOf('/') + 1); }
    }

    public string NameWithoutExtension {
      get { return Path.GetFileNameWithoutExtension(Name); }
    }

    /// <summary>
    /// Without the dot; empty when there is none.
    /// </summary>
    public string Extension {
      get { return Path.GetExtension(Name).TrimStart('.'); }
    }

    public bool IsEmpty {
      get { return mPath.Length == 0 && mPackage == null; }
    }

    public bool IsRelative {
      get { return !IsZipFile && !IsRooted(mPath); }
    }

    private static bool IsRooted(string path) {
      return path.StartsWith("/") || (path.Length > 2 && path[1] == ':' && path[2] == '/');
    }

    public bool IsZipFile {
      get { return mScheme == cmZipScheme; }
    }

    public bool IsNetworkPath {
      get { return !IsZipFile && mPath.StartsWith("//"); }
    }

    public bool IsLocalFile {
      get { return !IsZipFile && !IsRelative && !IsNetworkPath; }
    }

    public IUrl ToFolder() {
      string path = mPath.TrimEnd('/');
      int slash = path.LastIndexOf('/');
      return new Url(mScheme, mPackage, slash < 0 ? "" : path.Substring(0, slash + 1));
    }

    /// <summary>
    /// Drops a query or fragment.
    /// </summary>
    public IUrl ToPathOnly() {
      int cut = mPath.IndexOfAny(new char[] { '#', '?' });
      return new Url(mScheme, mPackage, cut < 0 ? mPath : mPath.Substring(0, cut));
    }

    /// <summary>
    /// The path relative to folder, or this url unchanged when it is not below folder.
    /// </summary>
    public Url ToRelative(IUrl folder) {
      if (folder == null || folder.IsEmpty || !folder.IsPrefixOf(this))
        return this;
      Url f = folder.ToUrl();
      string prefix = f.FolderPath;
      return new Url(cmFileScheme, null, (mPath + "/").Length == prefix.Length ? "" : mPath.Substring(prefix.Length));
    }

    public Url ToUrl() {
      return this;
    }

    public IUrl AddFile(string name) {
      return new Url(mScheme, mPackage, FolderPath + Normalize(name).TrimStart('/'));
    }

    public IUrl AddFile(string name, string extension) {
      return AddFile(string.IsNullOrEmpty(extension) ? name : name + "." + extension);
    }

    public void AppendFolder(string name) {
      mPath = ((Url)AddFile(name)).mPath + "/";
    }

    public IUrl AddZipFile(string name) {
      return new Url(cmZipScheme, mPath, Normalize(name).TrimStart('/'));
    }

    /// <summary>
    /// Returns the entry inside the package as a relative url, or null when this is no mczip url
    /// or names no entry.
    /// </summary>
    public IUrl SplitPackageUrl(out IUrl packageUrl) {
      packageUrl = null;
      if (!IsZipFile)
        return null;
      packageUrl = new Url(mPackage);
      return mPath.Length == 0 ? null : new Url(mPath);
    }

    public IUrl TryGetFileArchiveRootUrl() {
      return IsZipFile ? new Url(mPackage) : this;
    }

    public bool IsPrefixOf(IUrl url) {
      Url u = url.ToUrl();
      if (u.mScheme != mScheme || u.mPackage != mPackage)
        return false;
      return u.mPath.StartsWith(FolderPath, StringComparison.Ordinal) || u.mPath + "/" == FolderPath;
    }

    public bool EqualsPlain(IUrl url) {
      return url != null && ToPathOnly().ToString() == url.ToPathOnly().ToString();
    }

    /// <summary>
    /// extensions is a ';' separated list without dots, e.g. "zip;epub".
    /// </summary>
    public bool HasExtensionIn(string extensions) {
      string ext = Extension;
      if (ext.Length == 0)
        return false;
      foreach (string e in extensions.Split(';')) {
        if (string.Equals(e.Trim().TrimStart('.'), ext, StringComparison.OrdinalIgnoreCase))
          return true;
      }
      return false;
    }

    public bool DoesFileExist() {
      return !IsZipFile && File.Exists(ToFileSystemPath());
    }

    public DateTime GetLastWriteTime() {
      return GetLastWriteTime(ToFileSystemPath());
    }

    public static DateTime GetLastWriteTime(string path) {
      return File.GetLastWriteTime(path);
    }

    public DateTime TryGetLastWriteTime() {
      if (IsZipFile)
        return new Url(mPackage).TryGetLastWriteTime();
      return DoesFileExist() ? GetLastWriteTime() : DateTime.MinValue;
    }

    public string ToFileSystemPath() {
      return (IsZipFile ? mPackage : mPath).Replace('/', Path.DirectorySeparatorChar);
    }

    public string ToUIString() {
      return IsZipFile ? ToString() : ToFileSystemPath();
    }

    public void Resolve(IUrl folder, IUrl document) {
      // A part name such as "/Images/a.png" is rooted at the folder, not at the file system.
      Url resolved = (Url)folder.AddFile(mPath);
      mScheme = resolved.mScheme;
      mPackage = resolved.mPackage;
      mPath = resolved.mPath;
    }

    public override string ToString() {
      return IsZipFile ? cmZipScheme + ":" + mPackage + cmZipSeparator + mPath : mPath;
    }

    public override bool Equals(object obj) {
      Url other = obj as Url;
      return other != null && other.mScheme == mScheme && other.mPackage == mPackage && other.mPath == mPath;
    }

    public override int GetHashCode() {
      return ToString().GetHashCode();
    }
  }
}

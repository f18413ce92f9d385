/*
 * File operations on IUrl paths: each one converts the url with ToFileSystemPath and calls
 * System.IO, through one instance exposed as Shared. For an mczip url that path is the package
 * file, so OpenFile and DeleteFile act on the whole package, not on the entry. WriteToDisk creates
 * the target's folder first, and CollectFiles filters one folder's files by wildcard.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace TELTATRO.CoreKit {
  public enum FileTreeOperation {
    TopFolderOnly
  }

  public class FileSystem {
    private static readonly FileSystem smShared = new FileSystem();

    public static FileSystem Shared {
      get { return smShared; }
    }

    /// <summary>
    /// A style sheet kept among the table styles.
    /// </summary>
    public static bool IsTableStyle(IUrl url) {
      // Example: "C:/x/TableStyles/a.css" gives true, because ToFolder yields "C:/x/TableStyles/",
      // whose Name is "TableStyles".
      return url.HasExtensionIn(FileExtensions.StyleSheet) && url.ToFolder().Name.Equals("TableStyles", StringComparison.OrdinalIgnoreCase);
    }

    public void DeleteFile(IUrl url) {
      File.Delete(url.ToFileSystemPath());
    }

    /// <summary>
    /// force clears a read-only attribute first. Returns false where the file stays.
    /// </summary>
    public bool TryDeleteFile(IUrl url, bool force) {
      try {
        // Attributes are reset only for an existing file; DeleteFile runs either way, and an
        // exception from either step becomes false.
        if (force && url.DoesFileExist())
          File.SetAttributes(url.ToFileSystemPath(), FileAttributes.Normal);
        DeleteFile(url);
        return true;
      } catch (Exception) {
        return false;
      }
    }

    public void CreateDirectory(IUrl folder) {
      // A bare file name has an empty ToFolder, which is skipped because Directory.CreateDirectory
      // rejects an empty path.
      if (!folder.IsEmpty)
        Directory.CreateDirectory(folder.ToFileSystemPath());
    }

    public Stream OpenFile(IUrl url) {
      return File.OpenRead(url.ToFileSystemPath());
    }

    public void WriteToDisk(Stream source, IUrl url) {
      CreateDirectory(url.ToFolder());
      using (Stream target = File.Create(url.ToFileSystemPath())) {
        CopyToStream(source, target);
      }
    }

    public void CopyToStream(Stream source, Stream target) {
      source.CopyTo(target);
    }

    public void CopyToStream(IUrl url, Stream target) {
      using (Stream source = OpenFile(url)) {
        CopyToStream(source, target);
      }
    }

    /// <summary>
    /// patterns is a ';' separated list of wildcards, e.g. "*.mdf;*.ldf".
    /// </summary>
    public UrlList CollectFiles(IUrl folder, string patterns, FileTreeOperation operation) {
      UrlList urls = new UrlList();
      List<Regex> regs = StringHelpers.GetRegexListFromWildcards(patterns);
      // Only this folder's own files are read, and each file is added at most once, at its first
      // matching pattern.
      foreach (string path in Directory.GetFiles(folder.ToFileSystemPath())) {
        Url url = new Url(path);
        foreach (Regex exp in regs) {
          if (exp.IsMatch(url.Name)) {
            urls.Add(url);
            break;
          }
        }
      }
      return urls;
    }
  }
}

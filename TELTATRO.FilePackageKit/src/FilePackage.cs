/*
 * Wraps a System.IO.Packaging Package, opened from a file or created in memory, and treats each
 * part as a file addressed by a URL. Create, CreateMemory and Load open mPackage and record
 * mSourceUrl, and for files also the load time that IsUpToDate compares against. AddFile1 and
 * AddResourceFile write parts with content type "data/data" plus a package relationship; ExtractTo
 * and CollectFiles then select parts by that content type. GetStream, DoesFileExist and
 * DeleteFile1 turn a URL into a part URI. For sources with a zip, epub, zipt or epubt extension
 * they fall back to non-public members of ZipPackage when the part is not found. Close1 releases
 * the package right away, unless Global is set and FilePackageManager still counts it as open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Schema;
using System.Xml.XPath;
using System.IO;
using System.IO.Packaging;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;
using System.Text.RegularExpressions;
using TELTATRO.CoreKit;
using TELTATRO.XmlKit;

namespace TELTATRO.FilePackageKit {
  public class FilePackage : Controller, IFilePackage {
    /// <summary>
    /// Relationship type of the package-level relationship created for each part that AddFile1 or
    /// AddResourceFile writes.
    /// </summary>
    private const string cmPackageRelationshipType = "http://schemas.vendor.example/simplepackage";

    private bool mDisposed = false;
    public bool IsDisposed { get { return mDisposed; } }
    protected virtual void Clear() {
      Close();
    }
    /// <summary>
    /// Finalization is suppressed only when Dispose(bool) actually marked the object disposed,
    /// which needs an open count of 0.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      if (mDisposed)
        GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Clear closes the package through Close, so a Global package may stay open. mDisposed is set
    /// only once mOpenCount is 0, so a package that is still counted as open can be disposed again
    /// later.
    /// </summary>
    private void Dispose(bool disposing) {
      if (mDisposed)
        return;

      if (disposing)
        Clear();

      if (mOpenCount == 0)
        mDisposed = true;
    }

    /// <summary>
    /// Reloads read-write and unshared (through Load(IUrl)) whenever the file's write time no
    /// longer matches the time recorded at the last Create or Load.
    /// </summary>
    public void AutoReload() {
      if (IsUpToDate())
        return;
      Load(mSourceUrl);
    }

    internal IUrl mReferenceFolder = null;
    internal IUrl mSourceUrl = null;
    internal DateTime mLoadTime = new DateTime(0);
    internal bool mGlobal = false;
    internal int mOpenCount = 0;
    /// <summary>
    /// Time of the last write through this object, keyed by relative part URL; only AddFile1 and
    /// SetStream fill it, and GetLastWriteTime prefers it over the package file's own time.
    /// </summary>
    internal Dictionary<IUrl, DateTime> mChangeTimeMap = new Dictionary<IUrl, DateTime>();
    /// <summary>
    /// Maps the key chosen in AddResourceFile to the relative part URL that was created for it, so
    /// adding the same resource again returns the earlier part without copying.
    /// </summary>
    private Dictionary<IUrl, IUrl> mResourceMap = new Dictionary<IUrl, IUrl>();

    /// <summary>
    /// Folder of the source URL, or null before any source is set; CollectFiles resolves part URIs
    /// against it.
    /// </summary>
    public IUrl BaseUrl {
      get {
        if (mSourceUrl == null)
          return null;
        return mSourceUrl.ToFolder();
      }
    }

    internal FilePackageInfoDocument mInfoDocument = null;
    /// <summary>
    /// Unlike GetInfoDocument, which always builds a document, this returns null unless a
    /// "_Meta.xml" part is present.
    /// </summary>
    public IFilePackageInfoDocument InfoDocument {
      get {
        IUrl metaUrl = new Url("_Meta.xml");
        if (DoesFileExist(metaUrl))
          return GetInfoDocument();
        return null;
      }
    }

    internal int OpenCount {
      get {
        return mOpenCount;
      }
      set {
        mOpenCount = value;
        if (value < 0)
          throw new Exception(S.Get(41, "FilePackage Open Count < 0 : + ") + value);
      }
    }

    internal Package mPackage = null;
    internal MemoryStream mMemory = null;
    /// <summary>
    /// Set only by CreateMemory; Close1 disposes it and sets it to null, so the property is null
    /// for file packages and after closing.
    /// </summary>
    public MemoryStream MemoryStream {
      get {
        return mMemory;
      }
    }

    internal bool Global {
      get {
        return mGlobal;
      }
      set {
        mGlobal = value;
      }
    }

    public DateTime LoadTime {
      get {
        return mLoadTime;
      }
      set {
        mLoadTime = value;
      }
    }

    public IUrl ReferenceFolder {
      get {
        return mReferenceFolder;
      }
      set {
        mReferenceFolder = value;
      }
    }

    internal UrlList mReferenceFolders = new UrlList();
    public UrlList ReferenceFolders {
      get {
        return mReferenceFolders;
      }
      set {
        mReferenceFolders = value;
      }
    }

    public IUrl SourceUrl {
      get {
        return mSourceUrl;
      }
      set {
        mSourceUrl = value;
      }
    }

    public FilePackage() {
    }

    /// <summary>
    /// CreateNew fails if the file still exists, so any existing file at url is deleted first and
    /// its folder is created. The load time is then taken from the new file, and finally the
    /// Create1 hook runs.
    /// </summary>
    public void Create(IUrl url) {
      // Allow overwriting existing of this type
      if (url.DoesFileExist())
        FileSystem.Shared.DeleteFile(url);

      FileSystem.Shared.CreateDirectory(url.ToFolder());
      mPackage = Package.Open(url.ToFileSystemPath(), FileMode.CreateNew);
      mSourceUrl = url;
      if (mSourceUrl.DoesFileExist()) {
        mLoadTime = mSourceUrl.GetLastWriteTime();
      }
      Create1();
    }
    /// <summary>
    /// Hook for subclasses that runs after Create has opened the new package and set the source.
    /// </summary>
    protected virtual void Create1() {
    }

    /// <summary>
    /// Keeps the package in mMemory only. No load time is recorded and Create1 is not called; url
    /// serves as the source for later URL resolution and extension checks.
    /// </summary>
    public void CreateMemory(IUrl url) {
      mMemory = new MemoryStream();
      mPackage = Package.Open(mMemory, FileMode.CreateNew, FileAccess.ReadWrite);
      mSourceUrl = url;
    }
    /// <summary>
    /// Reports true when there is no source or its file is missing. Otherwise it compares the
    /// file's current write time with mLoadTime.
    /// </summary>
    public bool IsUpToDate() {
      if (mSourceUrl == null)
        return true;
      if (!mSourceUrl.DoesFileExist())
        return true;

      DateTime lt = Url.GetLastWriteTime(mSourceUrl.ToFileSystemPath());

      // Both times are compared by their default string form, so times that differ only below its
      // resolution count as equal; for example 10:00:00.2 and 10:00:00.9 both format with seconds
      // only.
      return lt.ToString().Equals(this.mLoadTime.ToString());
    }
    public void Load(IUrl url) {
      this.Load(url, FileAccess.ReadWrite, FileShare.None);
    }
    public void LoadReadOnly(IUrl url) {
      this.Load(url, FileAccess.Read, FileShare.Read);
    }
    /// <summary>
    /// Does nothing when the current package already has write access; otherwise it closes the
    /// package and reopens the source file read-write. mFileAccess is not changed, so
    /// ReopenInternal still uses the modes of the last Load.
    /// </summary>
    public void BeginWriteMode() {
      if (mPackage != null) {
        if ((mPackage.FileOpenAccess & FileAccess.Write) != 0)
          return;  // already write mode
        mPackage.Close();
      }
      mPackage = Package.Open(mSourceUrl.ToFileSystemPath(), FileMode.Open, FileAccess.ReadWrite);
    }
    /// <summary>
    /// Mirror of BeginWriteMode: it reopens the source file read-only with FileShare.Read, unless
    /// the package is already without write access.
    /// </summary>
    public void EndWriteMode() {
      if (mPackage != null) {
        if ((mPackage.FileOpenAccess & FileAccess.Write) == 0)
          return;  // not in write mode
        mPackage.Close();
      }
      mPackage = Package.Open(mSourceUrl.ToFileSystemPath(), FileMode.Open, FileAccess.Read, FileShare.Read);
    }

    /// <summary>
    /// Modes of the last Load, reused by ReopenInternal when ContinueUnpack reopens the package.
    /// </summary>
    FileAccess mFileAccess = FileAccess.ReadWrite;
    FileShare mFileShare = FileShare.None;
    /// <summary>
    /// Opens an existing package file with the given modes and stores them for ReopenInternal. It
    /// records the source and the file's write time as the load time, then runs the Load1 hook.
    /// </summary>
    public void Load(IUrl url, FileAccess access, FileShare share) {
      mFileAccess = access;
      mFileShare = share;

      mPackage = Package.Open(url.ToFileSystemPath(), FileMode.Open, access, share);
      mSourceUrl = url;
      if (mSourceUrl.DoesFileExist()) {
        mLoadTime = mSourceUrl.GetLastWriteTime();
      }
      Load1();
    }
    public void CloseInternal() {
      mPackage.Close();
    }
    /// <summary>
    /// Reopens from the source file path, so it applies only to file-based packages; CloseInternal
    /// must have closed the previous instance first.
    /// </summary>
    public void ReopenInternal() {
      mPackage = Package.Open(mSourceUrl.ToFileSystemPath(), FileMode.Open, mFileAccess, mFileShare);
    }

    protected virtual void Load1() {
    }
    /// <summary>
    /// Any exception yields false, including one raised after Create has already deleted an
    /// existing file at url.
    /// </summary>
    public bool TryCreate(IUrl url) {
      try {
        Create(url);
        return true;
      } catch (Exception) {
        return false;
      }
    }
    public bool TryLoad(IUrl url) {
      try {
        Load(url);
        return true;
      } catch (Exception) {
        return false;
      }
    }
    public void Unpack(IUrl folder) {
      Unpack(folder, true);
    }
    /// <summary>
    /// Parts are counted first, so the progress total covers skipped parts as well. Each part is
    /// written to disk under folder plus its part URI.
    /// </summary>
    public void Unpack(IUrl folder, bool skipVnd) {
      PackagePartCollection parts = mPackage.GetParts();
      ExecContext.LogStandard(S.Get(42, "Counting parts..."));
      int num = 0;
      foreach (PackagePart part in parts)
        num++;

      ExecContext.SetProgress2(0, num);

      // WE have to work around package internal 5000 part limit

      int n = 0;
      foreach (PackagePart part in parts) {
        ExecContext.ThrowOnAborted();
        // Parts skipped for their "application/vnd" content type still advance progress and n, so
        // n counts every entry of the enumeration.
        if (skipVnd && part.ContentType.StartsWith("application/vnd")) {
          ExecContext.IncProgress2(1);
          n++;
          continue;
        }
        IUrl url = folder.AddFile(part.Uri.ToString());
        ExecContext.LogStandard(S.Get(43, "Unpacking {0}"), url.ToFileSystemPath());
        FileSystem.Shared.CreateDirectory(url.ToFolder());
        using (Stream partStream = part.GetStream())
          FileSystem.Shared.WriteToDisk(partStream, url);
        ExecContext.IncProgress2(1);

        n++;
        // After 5000 entries the rest is handed to ContinueUnpack, which resumes at index n in a
        // reopened package. This relies on the reopened package listing its parts in the same
        // order.
        if (n >= 5000) {
          ContinueUnpack(folder, skipVnd, n);
          break;
        }
      }
    }

    /// <summary>
    /// Closes and reopens the package with the access and share mode of the last Load. It then
    /// walks the parts again, passing over the first startIndex entries unwritten, and hands off
    /// once more every further 5000 entries, skipped ones included. With startIndex 5000, parts 0
    /// to 4999 are passed over and the next hand-off comes at 10000.
    /// </summary>
    private void ContinueUnpack(IUrl folder, bool skipVnd, int startIndex) {
      // Reopening uses the modes of the last Load; the fresh instance is then enumerated from the
      // start.
      mPackage.Close();
      ReopenInternal();

      PackagePartCollection parts = mPackage.GetParts();
      int n = 0;
      // Index at which the next batch is handed off. For 12000 parts: Unpack writes 0 to 4999,
      // this call with 5000 writes 5000 to 9999, and the next one writes 10000 to 11999 and ends.
      int m = startIndex + 5000;
      foreach (PackagePart part in parts) {
        // Entries before startIndex were already written or skipped, and counted in progress, by
        // an earlier pass.
        if (n < startIndex) {
          n++;
          continue;
        }
        ExecContext.ThrowOnAborted();
        if (skipVnd && part.ContentType.StartsWith("application/vnd")) {
          ExecContext.IncProgress2(1);
          n++;
          continue;
        }
        IUrl url = folder.AddFile(part.Uri.ToString());
        ExecContext.LogStandard(S.Get(43, "Unpacking {0}"), url.ToFileSystemPath());
        FileSystem.Shared.CreateDirectory(url.ToFolder());
        using (Stream partStream = part.GetStream())
          FileSystem.Shared.WriteToDisk(partStream, url);
        ExecContext.IncProgress2(1);

        n++;
        // Each hand-off adds one nested call, so call depth grows by one per 5000 parts.
        if (n >= m) {
          ContinueUnpack(folder, skipVnd, n);
          break;
        }
      }
    }

    /// <summary>
    /// Reads the file at url from disk and stores it as a part named after url relative to
    /// ReferenceFolder.
    /// </summary>
    public void AddFile(IUrl url) {
      using (Stream mem = FileSystem.Shared.OpenFile(url)) {
        AddFile(url, mem);
      }
    }
    public void AddFile(IUrl url, byte[] bytes) {
      using (MemoryStream mem = new MemoryStream(bytes)) {
        AddFile(url, mem);
      }
    }
    /// <summary>
    /// Text is written with the StreamWriter default encoding, UTF-8 without a byte order mark.
    /// </summary>
    public void AddFile(IUrl url, string text) {
      using (MemoryStream mem = new MemoryStream()) {
        // The writer is flushed rather than disposed, because disposing it would close mem before
        // the copy; mem is then rewound so AddFile copies from the start.
        StreamWriter writer = new StreamWriter(mem);
        writer.Write(text);
        writer.Flush();
        mem.Flush();
        mem.Position = 0;
        AddFile(url, mem);
      }
    }
    public void AddFile(IUrl url, string text, Encoding encoding) {
      using (MemoryStream mem = new MemoryStream()) {
        // leaveOpen is true, so disposing the writer flushes it but leaves mem usable. The
        // encoding may write its preamble first, such as a byte order mark.
        using (StreamWriter writer = new StreamWriter(mem, encoding, 1024, true)) {
          writer.Write(text);
        }
        mem.Position = 0;
        AddFile(url, mem);
      }
    }
    public void AddFile(IUrl url, Stream mem) {
      AddFile1(url, mem);
    }
    /// <summary>
    /// Names the part after url relative to ReferenceFolder. CreatePartUri makes the relative path
    /// rooted, so "img/a.png" becomes "/img/a.png". An existing part of that name is deleted and
    /// created again, and the change time is recorded under the relative URL.
    /// </summary>
    protected virtual void AddFile1(IUrl url, Stream mem) {
      url = url.ToPathOnly();
      IUrl rel = url.ToRelative(ReferenceFolder);
      Uri partUriResource = new Uri(rel.ToString(), UriKind.Relative);
      Uri resourceUri = PackUriHelper.CreatePartUri(partUriResource);
      string contentType = @"data/data";
      PackagePart part = null;
      // If already exists
      if (mPackage.PartExists(resourceUri))
        mPackage.DeletePart(resourceUri);

      // part was just set to null and is never assigned before this point, so every call creates a
      // new part with content type "data/data" plus a new relationship.
      if (part == null) {
        part = mPackage.CreatePart(resourceUri, contentType, CompressionOption.Maximum);
        mPackage.CreateRelationship(part.Uri, TargetMode.Internal, cmPackageRelationshipType);
      }
      using (Stream target = part.GetStream(FileMode.Create)) {
        FileSystem.Shared.CopyToStream(mem, target);
      }
      mChangeTimeMap[rel] = DateTime.Now;
    }
    public void Close() {
      Close1();
    }
    /// <summary>
    /// For Global packages FilePackageManager is told first. Package and memory are released only
    /// if the open count is then 0; otherwise the package stays open for its other users.
    /// </summary>
    protected virtual void Close1() {
      if (mGlobal) {
        FilePackageManager.Shared.ClosePackage(this);
        if (mOpenCount == 0) {
          if (this.mPackage != null) {
            this.mPackage.Close();
            this.mPackage = null;
          }
          if (mMemory != null) {
            mMemory.Dispose();
            mMemory = null;
          }
        }
      } else {
        if (this.mPackage != null) {
          this.mPackage.Close();
          this.mPackage = null;
        }
        if (mMemory != null) {
          mMemory.Dispose();
          mMemory = null;
        }
      }
    }

    /// <summary>
    /// source must be a FilePackage or the cast throws. Nothing happens without a source
    /// "_Meta.xml". Each listed baggage file is copied through AddBaggageFile, which may store it
    /// under a changed name.
    /// </summary>
    public void CopyBaggageFrom(IFilePackage source) {
      FilePackage sourcePackage = (FilePackage)source;
      if (sourcePackage.InfoDocument == null)
        return;
      foreach (IUrl url in sourcePackage.InfoDocument.BaggageFiles) {
        using (Stream stream = source.GetStream(url))
          AddBaggageFile(url, stream);
      }
    }

    /// <summary>
    /// A null stream makes AddResourceFile read each file from its own URL.
    /// </summary>
    public void AddBaggageFiles(UrlList files) {
      foreach (Url url in files) {
        AddBaggageFile(url, null);
      }
    }

    /// <summary>
    /// Add a file to being packaged with the topic
    /// if file name exists, add counter
    /// </summary>
    public IUrl AddBaggageFile(IUrl url, Stream urlstream) {
      // GetInfoDocument creates the info document if needed, so the returned relative path is
      // recorded even when no "_Meta.xml" existed yet.
      IUrl rel = AddResourceFile(url, urlstream);
      ((FilePackageInfoDocument)GetInfoDocument()).AddBaggageFile(rel);
      return rel;
    }

    public IUrl AddResourceFile(IUrl url) {
      return AddResourceFile(url, null, null);
    }

    /// <summary>
    /// Add a file to being packaged with the topic
    /// if file name exists, add counter
    /// </summary>
    public IUrl AddResourceFile(IUrl url, Stream urlstream, IUrl relFolder = null) {
      // Resolves url against the folder of the archive root of SourceUrl. The default target
      // folder is url's folder relative to ReferenceFolder.
      url = url.ToPathOnly();
      IUrl topicFolderUrl = SourceUrl.TryGetFileArchiveRootUrl().ToFolder();
      IUrl absoluteResUrl = new Url(topicFolderUrl, url);
      IUrl rel = null;
      if (relFolder == null)
        relFolder = url.ToFolder().ToRelative(ReferenceFolder);
      // True when the resource lies inside the topic folder. The part path then becomes url
      // relative to that folder, and an existing part there is reused instead of renamed.
      bool isBaseUrlPrefix = topicFolderUrl.IsPrefixOf(absoluteResUrl);
      IUrl mapKey = absoluteResUrl;
      // The dedupe key is the inner part path for URLs into a package, the URL as given for
      // relative ones, and otherwise the resolved absolute URL. A key already in mResourceMap
      // returns its earlier part path at once.
      if (url.IsZipFile) {
        IUrl outUrl;
        mapKey = url.SplitPackageUrl(out outUrl);
      } else if (url.IsRelative) {
        mapKey = url;
      }
      // check if already added to package
      if (mResourceMap.TryGetValue(mapKey, out rel))
        return rel;

      rel = relFolder.AddFile(url.Name);
      // An absolute result equal to url means no relative path was found. The reference folders
      // are then tried in order, and the first that contains url and yields a relative path
      // decides the target.
      if (!rel.IsRelative && rel.EqualsPlain(url)) {
        bool firstMatch = true;
        if (this.ReferenceFolders.Count > 0) {
          foreach (Url reference in this.ReferenceFolders) {
            if (reference.IsPrefixOf(url)) {
              Url relFolderUrl = url.ToFolder().ToRelative(reference);
              relFolderUrl = relFolderUrl.AddFile(url.Name).ToUrl();
              if (relFolderUrl.IsRelative && !relFolderUrl.EqualsPlain(url)) {
                rel = relFolderUrl;
                relFolder = rel.ToFolder();
                firstMatch = false;
                break;
              }
            }
          }
        }
        // With no matching reference folder, the file goes under Resources (Content/Resources for
        // a review package source) in a subfolder chosen by extension. For example, C:/x/logo.png
        // as an image becomes Resources/Images/logo.png. Extensions outside these categories go
        // directly under Resources.
        if (firstMatch) {
          Url resUrl = null;
          if (SourceUrl.HasExtensionIn(FileExtensions.ReviewPackage)) {
            resUrl = new Url("Content");
            resUrl.AppendFolder("Resources");
          } else {
            resUrl = new Url("Resources");
          }
          if (url.HasExtensionIn(FileExtensions.Multimedia))
            resUrl.AppendFolder("Multimedia");
          else if (url.HasExtensionIn(FileExtensions.Image))
            resUrl.AppendFolder("Images");
          else if (url.HasExtensionIn(FileExtensions.StyleSheet)) {
            if (FileSystem.IsTableStyle(url))
              resUrl.AppendFolder("TableStyles");
            else
              resUrl.AppendFolder("Stylesheets");
          } else if (url.HasExtensionIn(FileExtensions.PageLayout))
            resUrl.AppendFolder("PageLayouts");
          else if (url.HasExtensionIn(FileExtensions.Snippet))
            resUrl.AppendFolder("Snippets");
          else if (url.HasExtensionIn(FileExtensions.Audio))
            resUrl.AppendFolder("Sounds");

          rel = resUrl.AddFile(url.Name);
          relFolder = rel.ToFolder();
        }
      }
      // Resources inside the topic folder keep their path relative to it, which overrides any
      // choice made above.
      if (isBaseUrlPrefix)
        rel = url.ToRelative(topicFolderUrl);

      Uri partUriResource = new Uri(rel.ToString(), UriKind.Relative);
      Uri resourceUri = PackUriHelper.CreatePartUri(partUriResource);

      // For mczip URLs or resources inside the topic folder, an existing part is reused. rel is
      // returned with no copy and no mResourceMap entry.
      if ((url.Scheme == "mczip" || isBaseUrlPrefix) && mPackage.PartExists(resourceUri))
        return rel;

      // add a counter
      int count = 1;
      // A counter is appended before the extension until the name is free. If Images/logo.png
      // exists, logo1 is tried, then logo2, and so on.
      while (mPackage.PartExists(resourceUri)) {
        rel = relFolder.AddFile(url.NameWithoutExtension + count, url.Extension);
        partUriResource = new Uri(rel.ToString(), UriKind.Relative);
        resourceUri = PackUriHelper.CreatePartUri(partUriResource);
        count++;
      }
      string contentType = @"data/data";
      PackagePart part = mPackage.CreatePart(resourceUri, contentType, CompressionOption.Maximum);
      // Content comes from urlstream when given, otherwise from the file at url.
      using (Stream target = part.GetStream()) {
        if (urlstream != null)
          FileSystem.Shared.CopyToStream(urlstream, target);
        else
          FileSystem.Shared.CopyToStream(url, target);
      }
      mPackage.CreateRelationship(part.Uri, TargetMode.Internal, cmPackageRelationshipType);
      // The map stores the final, possibly renamed, path, so later adds of the same key return
      // that name.
      mResourceMap[mapKey] = rel;
      return rel;
    }

    /// <summary>
    /// Builds the document once and caches it. Its source is "_Meta.xml" inside this package, and
    /// it loads only if that part exists; later calls return the cached object without reading the
    /// part again.
    /// </summary>
    public IFilePackageInfoDocument GetInfoDocument() {
      if (mInfoDocument != null)
        return mInfoDocument;
      mInfoDocument = new FilePackageInfoDocument();
      IUrl metaUrl = mSourceUrl.AddZipFile("_Meta.xml");
      mInfoDocument.SourceUrl = metaUrl;
      mInfoDocument.Package = this;
      if (DoesFileExist(metaUrl)) {
        using (Stream meta = GetStream(metaUrl))
          mInfoDocument.Load(meta);
      }
      return mInfoDocument;
    }
    /// <summary>
    /// Replaces the content of an existing part with from, read from its start. The part must
    /// already exist.
    /// </summary>
    public void SetStream(IUrl url, Stream from) {
      // For URLs into a package only the inner part path is used as the change-time key.
      url = url.ToPathOnly();
      IUrl rel = url;
      if (url.IsZipFile) {
        IUrl zipUrl;
        rel = url.SplitPackageUrl(out zipUrl);
      }

      // from must be seekable; it is rewound so its whole content is copied.
      from.Position = 0;
      using (Stream target = GetStream(url, FileMode.Create, FileAccess.ReadWrite)) {
        FileSystem.Shared.CopyToStream(from, target);
        // FileMode.Create truncates the part, so the new content fully replaces the old.
        mChangeTimeMap[rel] = DateTime.Now;
      }
    }
    /// <summary>
    /// URLs into a package are reduced to their inner part path before deletion.
    /// </summary>
    public void DeleteFile(IUrl url) {
      url = url.ToPathOnly();
      IUrl rel = url;
      if (url.IsZipFile) {
        IUrl zipUrl;
        rel = url.SplitPackageUrl(out zipUrl);
      }
      DeleteFile1(rel);
    }
    protected virtual void DeleteFile1(IUrl rel) {
      Uri partUri = new Uri(rel.ToString(), UriKind.Relative);
      Uri resourceUri = PackUriHelper.CreatePartUri(partUri);
      // seems like there is no other way, than going back to zip v1...
      if (!mPackage.PartExists(resourceUri) && mSourceUrl.HasExtensionIn("zip;epub;zipt;epubt")) {
        // For zip-family sources, an entry that the Package API does not report as a part is
        // deleted directly through the archive object in ZipPackage's non-public "_zipArchive"
        // field, by its plain relative path.
        BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.NonPublic;
        try {
          FieldInfo fi = typeof(ZipPackage).GetField("_zipArchive", bindingFlags);
          Object v = fi.GetValue(mPackage);
          MethodInfo mi = v.GetType().GetMethod("DeleteFile", bindingFlags);
          mi.Invoke(v, new object[] { rel.ToString() });
        } catch (Exception) {
          throw;
        }
      }
      mPackage.DeletePart(resourceUri);

      // The deleted path is also removed from the info document's content list, which is then
      // saved.
      if (InfoDocument != null && InfoDocument.ContentFiles.ContainsKey(rel)) {
        InfoDocument.ContentFiles.Remove(rel);
        InfoDocument.Save();
      }
    }
    /// <summary>
    /// Copies the whole part into a new MemoryStream that the caller owns and must dispose.
    /// </summary>
    public MemoryStream MapFile(IUrl file) {
      MemoryStream ret = new MemoryStream();
      using (Stream source = GetStream(file)) {
        FileSystem.Shared.CopyToStream(source, ret);
      }
      return ret;
    }

    /// <summary>
    /// The size is found by copying the entire part into memory.
    /// </summary>
    public long GetByteSize(IUrl file) {
      using (MemoryStream mem = MapFile(file)) {
        return mem.Length;
      }
    }
    public Stream GetStream(IUrl url) {
      return GetStream(url, FileMode.Open, FileAccess.Read);
    }
    /// <summary>
    /// URLs into a package address their inner part path. The returned stream starts at position 0
    /// in both branches and must be disposed by the caller.
    /// </summary>
    public Stream GetStream(IUrl url, FileMode mode, FileAccess access) {
      url = url.ToPathOnly();
      IUrl rel = url;
      if (url.IsZipFile) {
        IUrl zipUrl;
        rel = url.SplitPackageUrl(out zipUrl);
      }

      Uri partUri = new Uri(rel.ToString(), UriKind.Relative);
      Uri resourceUri = PackUriHelper.CreatePartUri(partUri);

      // Zip-family entries that are not visible as parts are opened through the non-public
      // archive's GetFile and GetStream, with mode and access passed through.
      if (!mPackage.PartExists(resourceUri) && mSourceUrl.HasExtensionIn("zip;epub;zipt;epubt")) {
        BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.NonPublic;
        try {
          FieldInfo fi = typeof(ZipPackage).GetField("_zipArchive", bindingFlags);
          Object v = fi.GetValue(mPackage);
          MethodInfo mi = v.GetType().GetMethod("GetFile", bindingFlags);
          object ri = mi.Invoke(v, new object[] { rel.ToString() });
          MethodInfo mi2 = ri.GetType().GetMethod("GetStream", bindingFlags);
          Stream stm = (Stream)mi2.Invoke(ri, new object[] { mode, access });

          stm.Position = 0;
          return stm;

        } catch (Exception) {
          throw;
        }

      } else {
        PackagePart part = mPackage.GetPart(resourceUri);

        Stream partStream = part.GetStream(mode, access);
        partStream.Position = 0;
        return partStream;
      }
    }
    public bool DoesFileExist(IUrl url) {
      IUrl rel = url.ToPathOnly();
      IUrl rel1 = rel;
      IUrl oUrl;
      if (rel.IsZipFile)
        rel1 = rel.SplitPackageUrl(out oUrl);

      // This can happen in a central topic context, when the topic package has
      // been opened.
      if (rel1 == null)
        return false;

      Uri partUri = new Uri(rel1.ToString(), UriKind.Relative);
      Uri resourceUri = PackUriHelper.CreatePartUri(partUri);
      // Without an open package every URL counts as missing.
      if (this.mPackage == null)
        return false;
      // For zip-family sources the non-public archive is asked whether the entry exists, and any
      // failure there reads as false.
      if (!mPackage.PartExists(resourceUri) && mSourceUrl.HasExtensionIn("zip;epub;zipt;epubt")) {
        BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.NonPublic;
        try {
          FieldInfo fi = typeof(ZipPackage).GetField("_zipArchive", bindingFlags);
          Object v = fi.GetValue(mPackage);
          MethodInfo mi = v.GetType().GetMethod("FileExists", bindingFlags);
          object e = mi.Invoke(v, new object[] { rel1.ToString() });

          return Value.GetBooleanValue(e, false);
        } catch (Exception) {
          return false;
        }
      } else 
        return mPackage.PartExists(resourceUri);
    }

    public DateTime GetLastWriteTime(IUrl url) {
      url = url.ToPathOnly();
      IUrl rel = url;
      if (url.IsZipFile) {
        IUrl zipUrl;
        rel = url.SplitPackageUrl(out zipUrl);
      }
      // A URL into a package with no inner path gets DateTime.MinValue.
      if (rel == null)
        return DateTime.MinValue;
      if (mChangeTimeMap.ContainsKey(rel))
        return mChangeTimeMap[rel];
      // Parts not written through AddFile1 or SetStream, including those created by
      // AddResourceFile, report the package file's own write time.
      return mSourceUrl.TryGetLastWriteTime();
    }
    public void ExtractTo(IUrl url, DeleteOldAction resourceAction) {
      ExtractTo(new Url("_Root.htm"), url, resourceAction);
    }
    /// <summary>
    /// Writes the part from to the file to, replacing any existing file. Then every "data/data"
    /// part is written to disk, resolved relative to to's folder.
    /// </summary>
    public void ExtractTo(IUrl from, IUrl to, DeleteOldAction resourceAction) {
      FileSystem.Shared.CreateDirectory(to.ToFolder());
      using (Stream source = GetStream(from)) {
        if (to.DoesFileExist()) {
          FileSystem.Shared.DeleteFile(to);
        }
        FileSystem.Shared.WriteToDisk(source, to);
      }

      // extract baggage files...
      PackagePartCollection parts = mPackage.GetParts();
      foreach (PackagePart part in parts) {
        if (part.ContentType == @"data/data") {
          Url resourceUrl = new Url(part.Uri.ToString());
          resourceUrl.Resolve(to.ToFolder(), to);
          // KeepExisting leaves an existing file untouched and DoNotKeepExisting deletes it first;
          // any other action writes over it directly.
          if (resourceUrl.DoesFileExist()) {
            if (resourceAction == DeleteOldAction.KeepExisting)
              continue;
            else if (resourceAction == DeleteOldAction.DoNotKeepExisting)
              FileSystem.Shared.DeleteFile(resourceUrl);
          }

          using (Stream resourceStream = part.GetStream()) {
            FileSystem.Shared.WriteToDisk(resourceStream, resourceUrl);
          }
        }
      }
    }
    /// <summary>
    /// Same as the first step of ExtractTo, without extracting the other parts.
    /// </summary>
    public void ExtractFile(IUrl from, IUrl to) {
      FileSystem.Shared.CreateDirectory(to.ToFolder());
      using (Stream source = GetStream(from)) {
        if (to.DoesFileExist()) {
          FileSystem.Shared.DeleteFile(to);
        }
        FileSystem.Shared.WriteToDisk(source, to);
      }
    }
    /// <summary>
    /// patterns are wildcards turned into regular expressions. Only file names are matched, and
    /// argfolder, when not null or empty, must be a prefix of the entry's path.
    /// </summary>
    public UrlList CollectFiles(IUrl argfolder, string patterns) {
      UrlList urls = new UrlList();
      List<Regex> regs = StringHelpers.GetRegexListFromWildcards(patterns);
      CollectFiles(argfolder, urls, regs);
      return urls;
    }
    protected virtual void CollectFiles(IUrl argfolder, UrlList urls, List<Regex> regs) {
      PackagePartCollection parts = mPackage.GetParts();

      // Zip-family sources list every key of the non-public archive's ZipFileInfoDictionary, not
      // only "data/data" parts. If reading it fails, the entries collected so far are kept.
      if (mSourceUrl.HasExtensionIn("zip;epub;zipt;epubt")) {
        BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.NonPublic;
        try {
          FieldInfo fi = typeof(ZipPackage).GetField("_zipArchive", bindingFlags);
          Object v = fi.GetValue(mPackage);
          PropertyInfo pi = v.GetType().GetProperty("ZipFileInfoDictionary", bindingFlags);
          Hashtable ht = (Hashtable)pi.GetValue(v, null);
          foreach (string key in ht.Keys) {
            Url url = new Url(key);
            if (argfolder == null || argfolder.IsEmpty || argfolder.IsPrefixOf(url)) {
              if (Matches(url.Name, regs)) {
                Url vurl = new Url(SourceUrl, url);
                vurl.Scheme = "mczip";
                urls.Add(vurl);
              }
            }
          }
        } catch (Exception) {
        }

      } else 
        foreach (PackagePart part in parts) {
          // Other sources list only "data/data" parts, as paths relative to BaseUrl. In both
          // branches the results are resolved against SourceUrl and given the "mczip" scheme.
          if (part.ContentType == @"data/data") {
            Url targetUrl = new Url(part.Uri.ToString());
            targetUrl.Resolve(this.BaseUrl, this.SourceUrl);
            targetUrl = targetUrl.ToRelative(this.BaseUrl);
            if (argfolder == null || argfolder.IsEmpty || argfolder.IsPrefixOf(targetUrl)) {
              if (Matches(targetUrl.Name, regs)) {
                Url url = new Url(SourceUrl, targetUrl);
                url.Scheme = "mczip";
                urls.Add(url);
              }
            }
          }
        }
    }

    /// <summary>
    /// A null list matches every name; an empty list matches none.
    /// </summary>
    private bool Matches(string src, List<Regex> regs) {
      if (regs == null)
        return true;
      foreach (Regex exp in regs) {
        if (exp.IsMatch(src)) {
          return true;
        }
      }
      return false;
    }
  }
}

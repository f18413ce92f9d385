/*
 * Exercises FilePackage on real files in a temporary folder made for each test. Packages are
 * opened with Create or Load for writing, or with LoadReadOnly for reading, and closed between
 * modes. Tests add entries from disk, bytes, strings and streams, then reopen the file to prove
 * the entries persisted. They also cover write times, reloading after the file changes on disk,
 * unpacking with progress, extraction, where resource files are placed, wildcard collection, the
 * info document and in-memory packages. Helpers build Urls inside the temporary folder and read an
 * entry back as text.
 */
using System;
using System.IO;
using System.Text;
using TELTATRO.CoreKit;
using TELTATRO.FilePackageKit;
using Xunit;

namespace Tests {
  public class FilePackageTests : IDisposable {
    /// <summary>
    /// xUnit creates a new instance per test, so each test gets its own randomly named folder.
    /// Dispose deletes that folder and everything in it.
    /// </summary>
    readonly string mDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

    public void Dispose() {
      Directory.Delete(mDir, true);
    }

    Url At(string name) {
      // A Url for a path inside the test folder, whether or not the path exists yet.
      return new Url(Path.Combine(mDir, name));
    }

    Url WriteFile(string name, string text) {
      // Creates any parent folders first, so names such as src/file.txt can be written.
      Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(mDir, name)));
      File.WriteAllText(Path.Combine(mDir, name), text);
      return At(name);
    }

    static string Read(FilePackage package, string name) {
      // Opens the entry by its name inside the package and reads all of it as text. The using
      // block disposes the stream.
      using (StreamReader reader = new StreamReader(package.GetStream(new Url(name))))
        return reader.ReadToEnd();
    }

    /// <summary>
    /// Creates a new package at name and adds each listed entry with the content "text of " plus
    /// the entry name, which later asserts compare against. The package is left open.
    /// </summary>
    FilePackage CreateWith(string name, params string[] files) {
      FilePackage package = new FilePackage();
      package.Create(At(name));
      foreach (string file in files)
        package.AddFile(new Url(file), "text of " + file);
      return package;
    }

    [Fact]
    public void AddedFilesReadBackAfterReload() {
      // Setting ReferenceFolder to the test folder makes the file added from src/file.txt be
      // stored under its path relative to that folder, so it reads back as src/file.txt.
      FilePackage package = new FilePackage();
      package.Create(At("p.pkg"));
      package.ReferenceFolder = new Url(mDir + "/");
      package.AddFile(WriteFile("src/file.txt", "from file"));
      package.AddFile(new Url("bytes.bin"), new byte[] { 1, 2, 3 });
      package.AddFile(new Url("text.txt"), "plain");
      package.AddFile(new Url("latin.txt"), "caf\u00e9", Encoding.GetEncoding("iso-8859-1"));
      package.AddFile(new Url("stream.txt"), new MemoryStream(Encoding.UTF8.GetBytes("streamed")));
      package.Close();

      package.LoadReadOnly(At("p.pkg"));
      Assert.Equal("from file", Read(package, "src/file.txt"));
      // MapFile gives an entry's bytes directly, without opening a stream.
      Assert.Equal(new byte[] { 1, 2, 3 }, package.MapFile(new Url("bytes.bin")).ToArray());
      Assert.Equal("plain", Read(package, "text.txt"));
      // The text was stored in ISO-8859-1, one byte per character, so its four characters (the
      // last an accented e) take 4 bytes; UTF-8 would need 5.
      Assert.Equal(4, package.GetByteSize(new Url("latin.txt")));
      Assert.Equal("streamed", Read(package, "stream.txt"));
      // DoesFileExist accepts either the package Url with an entry added or a bare entry name. An
      // empty entry name inside the package counts as absent.
      Assert.True(package.DoesFileExist(At("p.pkg").AddZipFile("text.txt")));
      Assert.False(package.DoesFileExist(new Url("missing.txt")));
      Assert.False(package.DoesFileExist(At("p.pkg").AddZipFile("")));
      // A package loaded read-only refuses additions with an IOException.
      Assert.Throws<IOException>(() => package.AddFile(new Url("x.txt"), "read-only"));
      package.Close();

      package.Load(At("p.pkg"));
      package.AddFile(new Url("text.txt"), "replaced");
      // After Load, the package is writable again, and adding an existing name replaces that
      // entry's content.
      Assert.Equal("replaced", Read(package, "text.txt"));
      package.Close();
    }

    [Fact]
    public void WriteTimesAndReloadFollowTheFileOnDisk() {
      CreateWith("p.pkg", "old.txt").Close();
      // The package file's write time on disk is changed. After Load, entries that came from the
      // file report that same time.
      File.SetLastWriteTime(At("p.pkg").ToFileSystemPath(), new DateTime(2020, 1, 2, 3, 4, 5));
      FilePackage package = new FilePackage();
      package.Load(At("p.pkg"));
      Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), package.GetLastWriteTime(new Url("old.txt")));
      DateTime before = DateTime.Now;
      package.AddFile(new Url("new.txt"), "new");
      // A newly added entry gets the current time instead.
      Assert.True(package.GetLastWriteTime(new Url("new.txt")) >= before);
      package.Close();

      FilePackage reader = new FilePackage();
      reader.LoadReadOnly(At("p.pkg"));
      // IsUpToDate compares the loaded package with the file on disk, and the check still works
      // after Close.
      Assert.True(reader.IsUpToDate());
      reader.Close();
      // Moving the file's disk time one hour ahead makes the reader stale. AutoReload then loads
      // the file again, which is why new.txt reads back even though the reader was closed.
      File.SetLastWriteTime(At("p.pkg").ToFileSystemPath(), DateTime.Now.AddHours(1));
      Assert.False(reader.IsUpToDate());
      reader.AutoReload();
      Assert.True(reader.IsUpToDate());
      Assert.Equal("new", Read(reader, "new.txt"));
      reader.Close();
    }

    [Fact]
    public void UnpackWritesPartsAndReportsProgress() {
      CreateWith("p.pkg", "a.txt", "sub/b.txt").Close();
      FilePackage package = new FilePackage();
      package.LoadReadOnly(At("p.pkg"));
      package.Unpack(At("all"), false);
      // With false, the parts under _rels are written out along with the entries. The one-argument
      // form below writes only the entries.
      Assert.Equal("text of sub/b.txt", File.ReadAllText(Path.Combine(mDir, "all/sub/b.txt")));
      Assert.True(File.Exists(Path.Combine(mDir, "all/_rels/.rels")));
      // After a complete unpack, Progress2 equals Progress2Maximum.
      Assert.Equal(package.ExecContext.Progress2Maximum, package.ExecContext.Progress2);

      package.Unpack(At("files"));
      Assert.True(File.Exists(Path.Combine(mDir, "files/a.txt")));
      Assert.False(Directory.Exists(Path.Combine(mDir, "files/_rels")));
      Assert.Equal(3, package.ExecContext.Progress2);

      package.ExecContext.Abort();
      // Once the ExecContext has been aborted, the next Unpack throws OperationCanceledException.
      Assert.Throws<OperationCanceledException>(() => package.Unpack(At("none")));
      package.Close();
    }

    [Fact]
    public void ExtractToWritesRootAndResourcesBesideIt() {
      // The _Root.htm entry becomes the target file itself, and entries under Resources are
      // written next to it, so out/topic.htm gets out/Resources/Images/a.png beside it.
      FilePackage package = CreateWith("p.pkg", "_Root.htm", "Resources/Images/a.png");
      package.ExtractTo(At("out/topic.htm"), DeleteOldAction.DoNotKeepExisting);
      Assert.Equal("text of _Root.htm", File.ReadAllText(At("out/topic.htm").ToFileSystemPath()));
      Assert.Equal("text of Resources/Images/a.png", File.ReadAllText(At("out/Resources/Images/a.png").ToFileSystemPath()));

      File.WriteAllText(At("out/Resources/Images/a.png").ToFileSystemPath(), "old");
      package.ExtractTo(At("out/topic.htm"), DeleteOldAction.KeepExisting);
      // KeepExisting leaves a file already on disk unchanged, whereas the first extraction with
      // DoNotKeepExisting wrote it.
      Assert.Equal("old", File.ReadAllText(At("out/Resources/Images/a.png").ToFileSystemPath()));

      package.ExtractFile(new Url("Resources/Images/a.png"), At("single/copy.png"));
      Assert.Equal("text of Resources/Images/a.png", File.ReadAllText(At("single/copy.png").ToFileSystemPath()));
      package.Close();
    }

    [Fact]
    public void ResourceFilesAreSortedCountedAndRecordedAsBaggage() {
      // A second folder outside the test folder, so the files added from it are not under the
      // package's folder. The finally block removes it, because Dispose deletes only mDir.
      string other = Directory.CreateDirectory(Path.Combine(mDir, "..", Guid.NewGuid().ToString("N"))).FullName;
      try {
        Func<string, Url> outside = name => { File.WriteAllText(Path.Combine(other, name), name); return new Url(Path.Combine(other, name)); };
        FilePackage package = CreateWith("pkg/p.pkg");
        // A file from outside the package folder is stored under Resources, in a subfolder picked
        // by its kind; a.png goes to Resources/Images. Adding the same file a second time returns
        // the same name.
        Assert.Equal("Resources/Images/a.png", package.AddResourceFile(outside("a.png")).ToString());
        Assert.Equal("Resources/Images/a.png", package.AddResourceFile(outside("a.png")).ToString());
        Assert.Equal("Resources/Multimedia/m.mp4", package.AddResourceFile(outside("m.mp4")).ToString());
        Assert.Equal("Resources/Stylesheets/s.css", package.AddResourceFile(outside("s.css")).ToString());
        Assert.Equal("Resources/PageLayouts/l.pagelayout", package.AddResourceFile(outside("l.pagelayout")).ToString());
        Assert.Equal("Resources/Snippets/n.snippet", package.AddResourceFile(outside("n.snippet")).ToString());
        Assert.Equal("Resources/Sounds/w.wav", package.AddResourceFile(outside("w.wav")).ToString());
        Directory.CreateDirectory(Path.Combine(other, "TableStyles"));
        // A css file inside a TableStyles folder goes to Resources/TableStyles rather than to
        // Stylesheets.
        Assert.Equal("Resources/TableStyles/t.css", package.AddResourceFile(outside("TableStyles/t.css")).ToString());
        Directory.CreateDirectory(Path.Combine(other, "x"));
        // A different file with a name already in use gets a number added, so a.png becomes
        // a1.png. The stream supplies the content in place of the file.
        Assert.Equal("Resources/Images/a1.png", package.AddResourceFile(outside("x/a.png"), new MemoryStream(new byte[] { 7 })).ToString());
        // A file inside the package's own folder keeps its relative path.
        Assert.Equal("inside.txt", package.AddResourceFile(WriteFile("pkg/inside.txt", "x")).ToString());

        // Baggage files are stored like resources and are also listed in the info document's
        // BaggageFiles, which is checked after the reload.
        Assert.Equal("Resources/Images/b.png", package.AddBaggageFile(outside("b.png"), null).ToString());
        package.AddBaggageFiles(new UrlList { outside("c.png") });
        package.ReferenceFolders.Add(new Url(other + "/"));
        Directory.CreateDirectory(Path.Combine(other, "deep"));
        // Once the outside folder is in ReferenceFolders, a file under it keeps its relative path
        // instead of going under Resources.
        Assert.Equal("deep/d.png", package.AddResourceFile(outside("deep/d.png")).ToString());
        package.Close();

        package.LoadReadOnly(At("pkg/p.pkg"));
        Assert.Equal(new[] { "Resources/Images/b.png", "Resources/Images/c.png" }, package.InfoDocument.BaggageFiles.ConvertAll(u => u.ToString()));
        FilePackage review = CreateWith("copy.review");
        // CopyBaggageFrom copies the listed baggage entries, together with their listing, into the
        // other package.
        review.CopyBaggageFrom(package);
        Assert.Equal("c.png", Read(review, "Resources/Images/c.png"));
        Assert.Equal(2, review.InfoDocument.BaggageFiles.Count);
        // This .review package places resource files under Content/Resources.
        Assert.Equal("Content/Resources/Images/e.png", review.AddResourceFile(outside("e.png")).ToString());
        review.Close();
        package.Close();
      } finally {
        Directory.Delete(other, true);
      }
    }

    [Fact]
    public void CollectFilesMatchesFolderAndWildcards() {
      FilePackage package = CreateWith("p.pkg", "a.htm", "Resources/b.png", "Resources/c.PNG", "Resources/d.css");
      // The Url limits the search to a folder, and the semicolon-separated list gives wildcard
      // patterns. Case is ignored, so c.PNG matches and d.css does not.
      UrlList found = package.CollectFiles(new Url("Resources"), "*.png;*.jpg");
      // Results are full package Urls with the mczip scheme, so SplitPackageUrl is used to compare
      // only the entry path.
      Assert.Equal(new[] { "Resources/b.png", "Resources/c.PNG" }, found.ConvertAll(u => { IUrl p; return u.SplitPackageUrl(out p).ToString(); }));
      Assert.All(found, u => Assert.Equal("mczip", u.Scheme));
      // With no folder and no pattern, every entry is returned, four here.
      Assert.Equal(4, package.CollectFiles(null, null).Count);
      package.Close();
    }

    [Fact]
    public void SetStreamAndDeleteFileKeepTheInfoDocumentInStep() {
      // The _Meta.xml entry lists a.htm and b.htm as content files. Deleting a.htm must also drop
      // it from that list, which is checked after reopening.
      FilePackage package = CreateWith("p.pkg", "a.htm", "b.htm");
      package.AddFile(new Url("_Meta.xml"), "<FilePackageInfo><ContentFiles><File Url='a.htm' Title='A'/><File Url='b.htm' Title='B'/></ContentFiles><BaggageFiles/></FilePackageInfo>");
      package.SetStream(At("p.pkg").AddZipFile("a.htm"), new MemoryStream(Encoding.UTF8.GetBytes("short")));
      // SetStream replaces the entry with a shorter stream, and reading returns only the new text.
      Assert.Equal("short", Read(package, "a.htm"));

      package.DeleteFile(new Url("a.htm"));
      Assert.False(package.DoesFileExist(new Url("a.htm")));
      package.Close();
      package = new FilePackage();
      package.LoadReadOnly(At("p.pkg"));
      Assert.Equal(new[] { "b.htm" }, new System.Collections.Generic.List<IUrl>(package.InfoDocument.ContentFiles.Keys).ConvertAll(u => u.ToString()));
      package.Close();
    }

    [Fact]
    public void MemoryPackagesAndWriteMode() {
      FilePackage memory = new FilePackage();
      // CreateMemory keeps the package in a MemoryStream instead of a file, and Close sets that
      // stream to null.
      memory.CreateMemory(At("mem.pkg"));
      memory.AddFile(new Url("a.txt"), "in memory");
      Assert.Equal("in memory", Read(memory, "a.txt"));
      Assert.True(memory.MemoryStream.Length > 0);
      memory.Close();
      Assert.Null(memory.MemoryStream);

      CreateWith("p.pkg", "a.txt").Close();
      // BeginWriteMode lets a read-only package accept additions, and EndWriteMode writes them to
      // the file, so a second reader sees b.txt.
      FilePackage package = new FilePackage();
      package.LoadReadOnly(At("p.pkg"));
      package.BeginWriteMode();
      package.AddFile(new Url("b.txt"), "written");
      package.EndWriteMode();
      FilePackage other = new FilePackage();
      other.LoadReadOnly(At("p.pkg"));
      Assert.Equal("written", Read(other, "b.txt"));
      other.Close();
      package.Close();
    }
  }
}

/*
 * Holds the lists from _Meta.xml: the content files mapped to their titles, and the baggage files
 * in order. Load fills both from an XML stream. Save rebuilds the whole XML from them and writes
 * it back as the _Meta.xml entry of Package. SourceUrl and Package must therefore be set before
 * Save or AddBaggageFile is called.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using TELTATRO.CoreKit;
using TELTATRO.XmlKit;

namespace TELTATRO.FilePackageKit {
  /// <summary>
  /// The package's _Meta.xml:
  /// &lt;FilePackageInfo&gt;&lt;ContentFiles&gt;&lt;File Url="a.htm" Title="A"/&gt;&lt;/ContentFiles&gt;
  /// &lt;BaggageFiles&gt;&lt;File Url="Resources/Images/b.png"/&gt;&lt;/BaggageFiles&gt;&lt;/FilePackageInfo&gt;
  /// </summary>
  public class FilePackageInfoDocument : IFilePackageInfoDocument {
    /// <summary>
    /// Keys compare by Url value equality, so when a Url attribute repeats in Load, the last title
    /// wins.
    /// </summary>
    private Dictionary<IUrl, string> mContentFiles = new Dictionary<IUrl, string>();
    private UrlList mBaggageFiles = new UrlList();

    /// <summary>
    /// The mczip url of _Meta.xml inside its package.
    /// </summary>
    public IUrl SourceUrl { get; set; }

    /// <summary>
    /// The package that Save writes to.
    /// </summary>
    internal FilePackage Package { get; set; }

    public Dictionary<IUrl, string> ContentFiles {
      get { return mContentFiles; }
    }

    public UrlList BaggageFiles {
      get { return mBaggageFiles; }
    }

    public void Load(Stream stream) {
      XmlDocument doc = new XmlDocument();
      doc.Load(stream);
      // Load does not clear the lists first, so loading twice merges the files of both documents.
      foreach (XmlNode node in doc.SelectNodes("/FilePackageInfo/ContentFiles/File"))
        mContentFiles[new Url(XmlNodeWrapper.GetAttributeString(node, "Url", ""))] = XmlNodeWrapper.GetAttributeString(node, "Title", "");
      foreach (XmlNode node in doc.SelectNodes("/FilePackageInfo/BaggageFiles/File"))
        mBaggageFiles.Add(new Url(XmlNodeWrapper.GetAttributeString(node, "Url", "")));
    }

    /// <summary>
    /// Records a baggage file and saves the list at once.
    /// </summary>
    public void AddBaggageFile(IUrl url) {
      // Duplicates are skipped, but the list is saved even when nothing changed.
      if (!mBaggageFiles.Contains(url))
        mBaggageFiles.Add(url);
      Save();
    }

    public void Save() {
      XmlDocument doc = new XmlDocument();
      XmlElement root = doc.CreateElement("FilePackageInfo");
      doc.AppendChild(root);
      XmlElement content = (XmlElement)root.AppendChild(doc.CreateElement("ContentFiles"));
      foreach (KeyValuePair<IUrl, string> file in mContentFiles)
        AddFileElement(content, file.Key).SetAttribute("Title", file.Value);
      XmlElement baggage = (XmlElement)root.AppendChild(doc.CreateElement("BaggageFiles"));
      foreach (IUrl url in mBaggageFiles)
        AddFileElement(baggage, url);

      using (MemoryStream mem = new MemoryStream()) {
        doc.Save(mem);
        // The stream is rewound so that AddFile reads the XML from its start.
        mem.Position = 0;
        IUrl packageUrl;
        // SplitPackageUrl turns a SourceUrl such as "mczip:C:/p.review!/_Meta.xml" into the entry
        // "_Meta.xml"; the package part is not used here.
        Package.AddFile(SourceUrl.SplitPackageUrl(out packageUrl), mem);
      }
    }

    private static XmlElement AddFileElement(XmlElement list, IUrl url) {
      XmlElement file = (XmlElement)list.AppendChild(list.OwnerDocument.CreateElement("File"));
      // Urls are written with ToString, so file paths keep their '/' separators and Load reads
      // them back as equal Urls.
      file.SetAttribute("Url", url.ToString());
      return file;
    }
  }
}

using System.Data;
using System.IO;
using System.Xml;

namespace TELTATRO.XmlKit {
  /// <summary>
  /// DataTables as XmlDocuments: one element per row, named after the table, with one child
  /// element per non-null column.
  /// </summary>
  public static class XmlDocumentWrapper {
    /// <summary>
    /// The rows under a "DocumentElement" root.
    /// </summary>
    public static XmlDocument LoadFromTable(DataTable table) {
      StringWriter writer = new StringWriter();
      table.WriteXml(writer);
      XmlDocument doc = new XmlDocument();
      doc.LoadXml(writer.ToString());
      return doc;
    }

    /// <summary>
    /// The rows under a root named documentName.
    /// </summary>
    public static XmlDocument LoadFromTable(DataTable table, string documentName) {
      DataSet set = new DataSet(documentName);
      set.Tables.Add(table.Copy());
      XmlDocument doc = new XmlDocument();
      doc.LoadXml(set.GetXml());
      return doc;
    }

    /// <summary>
    /// The first row as the document element; an empty element when there is no row.
    /// </summary>
    public static XmlDocument LoadSingleFromTable(DataTable table) {
      XmlDocument doc = new XmlDocument();
      XmlNode row = LoadFromTable(table).DocumentElement.FirstChild;
      doc.AppendChild(row == null ? doc.CreateElement(XmlConvert.EncodeLocalName(table.TableName)) : doc.ImportNode(row, true));
      return doc;
    }
  }
}

using System.Xml;

namespace TELTATRO.XmlKit {
  public static class XmlNodeWrapper {
    /// <summary>
    /// The attribute's value, or defValue when the node has no such attribute.
    /// </summary>
    public static string GetAttributeString(XmlNode node, string name, string defValue) {
      XmlAttribute attribute = node == null || node.Attributes == null ? null : node.Attributes[name];
      return attribute == null ? defValue : attribute.Value;
    }
  }
}

// Stand-in for the feedback web service, which is not available here: a small console program
// that answers, on the url given as its first argument (on this machine), the SOAP 1.1 requests
// that the FeedbackExplorer client sends, each in the request's own namespace. It keeps users,
// topic views, help calls, searches, comments and ratings in memory and answers from them; what it
// records is also written to its console. Its own settings come from the command line:
//   FeedbackServer.exe URL [password=SECRET] [anonymous=true|false]
// A liveHelpKey is the real server's licence key. This stand-in has no licence: every call that
// carries a key is refused with a SOAP fault, the licence questions answer as a refusing licence
// server does (IsKeyExpired true, IsInTrial false), and no key is ever made.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace FeedbackServer {
  class Comment {
    public string Id, TopicId, UserGuid, UserName, Subject, Text, ParentId;
    public DateTime Date;
  }

  class Rating {
    public string TopicId, Comment;
    public int Value;
    public DateTime Date;
  }

  class Fault : Exception {
    public Fault(string message) : base(message) {
    }
  }

  static class Program {
    const string cmSoap = "http://schemas.xmlsoap.org/soap/envelope/";
    const string cmXsi = "http://www.w3.org/2001/XMLSchema-instance";
    const string cmVersion = "1.0 (stand-in)";
    static readonly string[] cmUserFields = { "Username", "EmailAddress", "FirstName", "LastName", "Country", "Zip", "Gender", "UILanguageOrder" };
    static readonly string[] cmUserParameters = { "username", "emailAddress", "firstName", "lastName", "country", "zip", "gender", "uiLanguageOrder" };

    static string smUrl;
    static string smPassword;
    static bool smAnonymous = true;
    static readonly Dictionary<string, Dictionary<string, string>> smUsers = new Dictionary<string, Dictionary<string, string>>();
    static readonly List<Comment> smComments = new List<Comment>();
    static readonly List<Rating> smRatings = new List<Rating>();

    static int Main(string[] args) {
      smUrl = args[0];
      foreach (string arg in args.Skip(1)) {
        if (arg.StartsWith("password="))
          smPassword = arg.Substring("password=".Length);
        else if (arg.StartsWith("anonymous="))
          smAnonymous = bool.Parse(arg.Substring("anonymous=".Length));
      }
      Uri uri = new Uri(smUrl);
      HttpListener listener = new HttpListener();
      listener.Prefixes.Add(uri.GetLeftPart(UriPartial.Authority) + "/");
      listener.Start();
      Console.WriteLine("listening on {0}", smUrl);
      while (true) {
        HttpListenerContext context = listener.GetContext();
        lock (smUsers)
          Answer(context);
      }
    }

    static void Answer(HttpListenerContext context) {
      XmlDocument request = new XmlDocument();
      XmlElement call = null;
      string response;
      int status = 200;
      try {
        request.Load(context.Request.InputStream);
        XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
        ns.AddNamespace("soap", cmSoap);
        call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
        Dictionary<string, XmlElement> parameters = call.ChildNodes.OfType<XmlElement>().ToDictionary(e => e.LocalName);
        object result = Call(call.LocalName, parameters);
        response = Envelope(Result(call, result));
      } catch (Exception e) {
        status = 500;
        string code = e is Fault ? "soap:Client" : "soap:Server";
        response = Envelope("<soap:Fault><faultcode>" + code + "</faultcode><faultstring>" + Escape(e.Message) + "</faultstring><detail/></soap:Fault>");
      }
      byte[] bytes = Encoding.UTF8.GetBytes(response);
      context.Response.StatusCode = status;
      context.Response.ContentType = "text/xml; charset=utf-8";
      context.Response.OutputStream.Write(bytes, 0, bytes.Length);
      context.Response.Close();
    }

    static string Envelope(string body) {
      return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + cmSoap + "\" xmlns:xsi=\"" + cmXsi + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>";
    }

    /// <summary>
    /// The wrapped response: OpResponse holding OpResult, in the request's namespace. An XML result
    /// keeps its own (empty) namespace.
    /// </summary>
    static string Result(XmlElement call, object result) {
      XmlDocument doc = new XmlDocument();
      XmlElement response = (XmlElement)doc.AppendChild(doc.CreateElement(call.LocalName + "Response", call.NamespaceURI));
      if (result != null) {
        XmlElement value = (XmlElement)response.AppendChild(doc.CreateElement(call.LocalName + "Result", call.NamespaceURI));
        if (result is XmlElement)
          value.AppendChild(doc.ImportNode((XmlElement)result, true));
        else
          value.InnerText = result is bool ? XmlConvert.ToString((bool)result) : result.ToString();
      }
      return response.OuterXml;
    }

    static string Escape(string text) {
      return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
    }

    static string Text(Dictionary<string, XmlElement> parameters, string name) {
      XmlElement e;
      if (!parameters.TryGetValue(name, out e) || e.GetAttribute("nil", cmXsi) == "true")
        return null;
      return e.InnerText;
    }

    static DateTime? Date(Dictionary<string, XmlElement> parameters, string name) {
      string text = Text(parameters, name);
      return text == null ? (DateTime?)null : XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.Local);
    }

    static void Record(string line) {
      Console.WriteLine("recorded {0}", line);
    }

    static XmlElement Element(string name, params string[] attributes) {
      XmlElement e = new XmlDocument().CreateElement(name);
      for (int i = 0; i + 1 < attributes.Length; i += 2) {
        if (attributes[i + 1] != null)
          e.SetAttribute(attributes[i], attributes[i + 1]);
      }
      return e;
    }

    static XmlElement Add(XmlElement parent, XmlElement child) {
      parent.AppendChild(parent.OwnerDocument.ImportNode(child, true));
      return parent;
    }

    static object Call(string op, Dictionary<string, XmlElement> p) {
      if (p.ContainsKey("liveHelpKey")) {
        if (op == "IsKeyExpired")
          return true;
        if (op == "IsInTrial")
          return false;
        throw new Fault("The liveHelpKey is refused: this server holds no licence.");
      }
      Func<string, string> text = name => Text(p, name);
      switch (op) {
        case "StartActivateUser":
          return AddUser(Enumerable.Range(0, cmUserFields.Length).ToDictionary(i => cmUserFields[i], i => text(cmUserParameters[i])));
        case "StartActivateUser2":
          return AddUser(Fields(text("xml")));
        case "UpdateUserProfile":
          foreach (KeyValuePair<string, string> field in Fields(text("xml")))
            User(text("guid"))[field.Key] = field.Value;
          return text("guid");
        case "GetUserProfile": {
          XmlElement profile = Element("User", "Guid", text("guid"));
          foreach (KeyValuePair<string, string> field in User(text("guid")))
            profile.AppendChild(profile.OwnerDocument.CreateElement(field.Key)).InnerText = field.Value ?? "";
          return profile;
        }
        case "CheckUserStatus":
          return smUsers.ContainsKey(text("guid") ?? "") ? "Active" : "Unknown";
        case "CheckValidUser":
          return smUsers.ContainsKey(text("userGuid") ?? "");
        case "LogTopic":
        case "LogTopic2":
        case "LogSearch":
          Record(op + " " + string.Join(" ", p.Values.Select(e => e.LocalName + "=" + e.InnerText)));
          return null;
        case "AddComment": {
          if (!smAnonymous && !smUsers.ContainsKey(text("userGuid") ?? ""))
            throw new Fault("Anonymous comments are not enabled.");
          Comment comment = new Comment { Id = Guid.NewGuid().ToString(), TopicId = text("tid"), UserGuid = text("userGuid"), UserName = text("username"), Subject = text("subject"), Text = text("comment"), ParentId = text("parentCommentID"), Date = DateTime.Now };
          smComments.Add(comment);
          return comment.Id;
        }
        case "GetTopicComments": {
          XmlElement comments = Element("Comments");
          foreach (Comment c in smComments.Where(c => c.TopicId == text("tid"))) {
            XmlElement e = Element("Comment", "CommentID", c.Id, "ParentCommentID", c.ParentId, "User", c.UserName, "Subject", c.Subject, "Date", XmlConvert.ToString(c.Date, XmlDateTimeSerializationMode.Local));
            e.InnerText = c.Text ?? "";
            Add(comments, e);
          }
          return comments;
        }
        case "SubmitRating":
          smRatings.Add(new Rating { TopicId = text("tid"), Value = int.Parse(text("rating")), Comment = text("comment"), Date = DateTime.Now });
          return null;
        case "GetAverageRating": {
          List<Rating> ratings = smRatings.Where(r => r.TopicId == text("tid")).ToList();
          return Element("Rating", "TopicID", text("tid"), "Average", XmlConvert.ToString(ratings.Count == 0 ? 0 : ratings.Average(r => r.Value)), "Count", ratings.Count.ToString());
        }
        case "GetTopicRatings":
        case "GetTopicRatings3": {
          DateTime from = Date(p, "fromDateTime") ?? DateTime.MinValue;
          DateTime to = Date(p, "toDateTime") ?? DateTime.MaxValue;
          XmlElement ratings = Element("Ratings", "TopicID", text("tid"));
          foreach (Rating r in smRatings.Where(r => r.TopicId == text("tid") && r.Date >= from && r.Date <= to)) {
            XmlElement e = Element("Rating", "Value", r.Value.ToString(), "Date", XmlConvert.ToString(r.Date, XmlDateTimeSerializationMode.Local));
            e.InnerText = r.Comment ?? "";
            Add(ratings, e);
          }
          return ratings;
        }
        case "GetPulseConfiguration":
          return Element("PulseConfiguration", "Server", smUrl, "Activated", "false");
        case "GetAnonymousEnabled":
          return smAnonymous;
        case "GetServerPasswordEnabled":
          return smPassword != null;
        case "ValidateServerPassword":
          return smPassword == null || smPassword == text("password");
        case "GetSynonymsFile":
          return Element("Synonyms");
        case "GetVersion":
          return cmVersion;
        case "GetPulseServer":
          return smUrl;
        case "GetPulseServerActivated":
          return false;
        case "Ping":
          return null;
        case "GenerateLiveHelpKey":
          throw new Fault("This server makes no liveHelpKey.");
        default:
          throw new Fault("Unknown operation " + op + ".");
      }
    }

    static string AddUser(Dictionary<string, string> fields) {
      string guid = Guid.NewGuid().ToString();
      smUsers[guid] = fields;
      Record("user " + guid + " " + fields["Username"]);
      return guid;
    }

    static Dictionary<string, string> User(string guid) {
      Dictionary<string, string> user;
      if (guid == null || !smUsers.TryGetValue(guid, out user))
        throw new Fault("Unknown user " + guid + ".");
      return user;
    }

    /// <summary>
    /// A user's fields from &lt;User&gt;&lt;Username&gt;…&lt;/Username&gt;…&lt;/User&gt;.
    /// </summary>
    static Dictionary<string, string> Fields(string xml) {
      XmlDocument doc = new XmlDocument();
      doc.LoadXml(xml);
      return doc.DocumentElement.ChildNodes.OfType<XmlElement>().Where(e => cmUserFields.Contains(e.LocalName)).ToDictionary(e => e.LocalName, e => e.InnerText);
    }
  }
}

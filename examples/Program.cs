using System;
using System.Linq;
using TELTATRO.CoreKit;
using TELTATRO.FilePackageKit;
using TELTATRO.SqlKit;
using Data.SQLiteKit;
using TELTATRO.LinqKit;
using TELTATRO.InstallHelpViewerKit;
using Client.Service.FeedbackExplorer.Service.FeedbackExplorer;

namespace Examples {
  /// <summary>
  /// One short example per library part, chosen by the first argument.
  /// </summary>
  public static class Program {
    public static int Main(string[] args) {
      switch (args.Length > 0 ? args[0] : "") {
        case "package":
          return Package(args);
        case "connect":
          return Connect(args);
        case "sqlite":
          return Sqlite(args);
        case "linq":
          return Linq(args);
        case "feedback":
          return Feedback(args);
        case "xps":
          return Xps(args);
        case "install":
        case "uninstall":
          return Install(args[0] == "install");
        default:
          Console.Error.WriteLine("usage: Examples.exe package PACKAGE FOLDER FILE...\n" +
            "       Examples.exe connect SERVER\n" +
            "       Examples.exe sqlite FILE TEXT\n" +
            "       Examples.exe linq FILE.sdf\n" +
            "       Examples.exe install|uninstall\n" +
            "       Examples.exe feedback URL\n" +
            "       Examples.exe xps FILE.xps");
          return 2;
      }
    }

    /// <summary>
    /// Packs the files into PACKAGE, lists it and unpacks it into FOLDER.
    /// </summary>
    static int Package(string[] args) {
      IUrl packageUrl = new Url(System.IO.Path.GetFullPath(args[1]));
      FilePackage package = new FilePackage();
      package.Create(packageUrl);
      for (int i = 3; i < args.Length; i++)
        Console.WriteLine("added {0}", package.AddResourceFile(new Url(System.IO.Path.GetFullPath(args[i]))));
      package.Close();

      package.LoadReadOnly(packageUrl);
      foreach (IUrl url in package.CollectFiles(null, "*"))
        Console.WriteLine("{0} ({1} bytes)", url, package.GetByteSize(url));
      package.Unpack(new Url(System.IO.Path.GetFullPath(args[2])));
      package.Close();
      Console.WriteLine("unpacked to {0}", args[2]);
      return 0;
    }

    /// <summary>
    /// Shows the connect dialog for SERVER; failures are reported on the console.
    /// </summary>
    static int Connect(string[] args) {
      System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.ConsoleTraceListener());
      using (ServerTryConnectDialog dialog = new ServerTryConnectDialog(new ServerRawSqlWrapper(args[1])))
        Console.WriteLine(dialog.ShowDialog());
      return 0;
    }

    /// <summary>
    /// Creates or opens FILE, inserts TEXT and prints the new row's identity.
    /// </summary>
    static int Sqlite(string[] args) {
      using (SQLiteDatabaseWrapper db = new SQLiteDatabaseWrapper(new Url(System.IO.Path.GetFullPath(args[1])))) {
        db.Connect();
        using (System.Data.Common.DbCommand cmd = db.CreateCommand("CREATE TABLE IF NOT EXISTS Notes (Id INTEGER PRIMARY KEY, Text TEXT)"))
          cmd.ExecuteNonQuery();
        using (System.Data.Common.DbCommand cmd = db.CreateCommand("INSERT INTO Notes (Text) VALUES (@text)")) {
          db.AddWithValue(cmd, "@text", args[2]);
          cmd.ExecuteNonQuery();
        }
        Console.WriteLine("{0}: row {1}", db, db.GetLastIdentity(db.Connection));
      }
      return 0;
    }

    /// <summary>
    /// Writes rows into FILE.sdf in a transaction, then clears the table through the data context.
    /// </summary>
    static int Linq(string[] args) {
      LinqSqlServerCompactDatabaseWrapper db = new LinqSqlServerCompactDatabaseWrapper(new Url(System.IO.Path.GetFullPath(args[1])));
      db.Connect();
      db.DataContext.ExecuteCommand("CREATE TABLE IF NOT EXISTS Notes (Text TEXT)");
      db.BeginTransaction();
      for (int i = 1; i <= 3; i++)
        db.DataContext.ExecuteCommand("INSERT INTO Notes (Text) VALUES ({0})", "note " + i);
      db.CommitTransaction();
      Console.WriteLine("rows after commit: {0}", db.DataContext.ExecuteQuery<long>("SELECT COUNT(*) FROM Notes").First());
      db.DataContext.ClearTableData("Notes");
      Console.WriteLine("rows after ClearTableData: {0}", db.DataContext.ExecuteQuery<long>("SELECT COUNT(*) FROM Notes").First());
      db.Close();
      return 0;
    }

    /// <summary>
    /// Does the install utility's part for the help viewer's installer: the context names the kit's
    /// own DLL, then Install and Commit, or Uninstall, run with one state dictionary.
    /// </summary>
    static int Install(bool install) {
      HelpViewerCustomInstaller installer = new HelpViewerCustomInstaller();
      string dll = typeof(HelpViewerCustomInstaller).Assembly.Location;
      installer.Context = new System.Configuration.Install.InstallContext(null, new[] { "logtoconsole=true" });
      // Set directly: Mono's InstallContext lowercases the values it parses.
      installer.Context.Parameters["assemblypath"] = dll;
      System.Collections.IDictionary state = new System.Collections.Hashtable();
      if (install) {
        installer.Install(state);
        installer.Commit(state);
      } else {
        installer.Uninstall(state);
      }
      Console.WriteLine();
      return 0;
    }

    /// <summary>
    /// Registers a user, adds a comment and a rating at the feedback service at URL.
    /// </summary>
    static int Feedback(string[] args) {
      FeedbackExplorer client = new FeedbackExplorer { Url = args[1] };
      string user = client.StartActivateUser("reader", "reader@example.org", "Rea", "Der", "NO", "0150", "", "en");
      Console.WriteLine("user {0}: {1}", user, client.CheckUserStatus(user));
      Console.WriteLine("comment {0}", client.AddComment("topic-1", user, "reader", "Typo", "A word is missing.", null));
      Console.WriteLine(client.GetTopicComments("topic-1", user, "reader").OuterXml);
      client.SubmitRating("topic-1", 4, "Helpful");
      Console.WriteLine(client.GetAverageRating("topic-1").OuterXml);
      return 0;
    }

    /// <summary>
    /// Writes the XPS kit's test page into FILE.xps. It needs WPF, which runs on Windows only.
    /// </summary>
    static int Xps(string[] args) {
      using (TELTATRO.XpsKit.XpsDocumentWriterWrapper writer = new TELTATRO.XpsKit.XpsDocumentWriterWrapper(new Url(System.IO.Path.GetFullPath(args[1]))))
        writer.RunTest();
      Console.WriteLine("wrote {0}", args[1]);
      return 0;
    }
  }
}

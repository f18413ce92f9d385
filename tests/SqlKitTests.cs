/*
 * Tests the SQL Server toolkit without a reachable server. It covers server name classification,
 * connection strings built from wrapper settings, attaching data files, table-to-XML conversion,
 * reader access that tolerates nulls, and the connect dialog. Most tests check only what the
 * wrappers produce before any connection is made. The attach test writes the installed-instances
 * registry value itself and removes it afterwards, and the dialog test watches the dialog's
 * controls with a timer and listens on Trace for the failure report.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using Registry = Microsoft.Win32.Registry;
using TELTATRO.CoreKit;
using TELTATRO.SqlKit;
using TELTATRO.XmlKit;
using Xunit;

namespace Tests {
  public class SqlKitTests {
    static SqlConnectionStringBuilder Built(DatabaseWrapper wrapper) {
      // Parses the wrapper's connection string back into a builder so each setting can be checked
      // by name.
      return new SqlConnectionStringBuilder(wrapper.CreateConnection().ConnectionString);
    }

    [Fact]
    public void ServerNamesAreLocalOrNetworkAndSortByName() {
      // Dot, (local), localhost in any case and this machine's name all count as local, with or
      // without an instance suffix.
      foreach (string name in new[] { ".", "(local)", "LOCALHOST", Environment.MachineName, @".\SQLEXPRESS", Environment.MachineName + @"\I2" })
        Assert.Equal(SqlServerLocation.Local, new SqlServerInfo(name).ServerLocation);
      Assert.Equal(SqlServerLocation.Network, new SqlServerInfo(@"dbhost\SQLEXPRESS").ServerLocation);
      // Ordering compares server names, so alpha sorts before beta.
      Assert.True(new SqlServerInfo("alpha").CompareTo(new SqlServerInfo("beta")) < 0);
    }

    [Fact]
    public void ConnectionStringsFollowTheWrappersSettings() {
      SqlConnectionStringBuilder server = Built(new DatabaseWrapper("srv", "db"));
      Assert.Equal("srv", server.DataSource);
      Assert.Equal("db", server.InitialCatalog);
      // With no user name the wrapper uses integrated security and a default timeout of 5 seconds.
      Assert.True(server.IntegratedSecurity);
      Assert.Equal(5, server.ConnectTimeout);

      DatabaseWrapper login = new DatabaseWrapper("srv", "db", "sa", "secret");
      login.Timeout = 9;
      SqlConnectionStringBuilder sql = Built(login);
      Assert.False(sql.IntegratedSecurity);
      Assert.Equal("sa", sql.UserID);
      Assert.Equal("secret", sql.Password);
      Assert.Equal(9, sql.ConnectTimeout);
      // An empty password falls back to integrated security even when a user name is given.
      Assert.True(Built(new DatabaseWrapper("srv", "db", "sa", "")).IntegratedSecurity);
      DatabaseWrapper unnamed = new DatabaseWrapper("srv", (string)null);
      Assert.EndsWith(" on srv", unnamed.ToString());
      // A null database name leaves the catalog empty, and ToString ends with " on " and the
      // server name.
      Assert.Equal("", Built(unnamed).InitialCatalog);

      SqlConnectionStringBuilder mdf = Built(new DatabaseWrapper(new Url("/data/shop.mdf")));
      // An .mdf file is attached to a local user instance, while an .sdf path becomes the data
      // source itself.
      Assert.Equal(@".\SQLEXPRESS", mdf.DataSource);
      Assert.Equal("/data/shop.mdf", mdf.AttachDBFilename);
      Assert.True(mdf.UserInstance);
      Assert.Equal("", mdf.InitialCatalog);
      Assert.Equal("/data/shop.sdf", Built(new DatabaseWrapper(new Url("/data/shop.sdf"))).DataSource);
    }

    [Fact]
    public void WithoutLocalInstancesDocumentsAndAttachFail() {
      string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(dir);
      try {
        File.WriteAllText(Path.Combine(dir, "db.xml"), "<Db Database='shop.mdf'/>");
        XmlDocument doc = new XmlDocument();
        doc.Load(Path.Combine(dir, "db.xml"));
        // Until the registry lists installed instances, both loading a document that names an .mdf
        // file and attaching fail.
        Assert.Contains("No SQL Express instances", Assert.Throws<ApplicationException>(() => new DatabaseWrapper(doc)).Message);
        Assert.Contains("No instances of SQL Server", Assert.Throws<ApplicationException>(() => DatabaseWrapper.Attach("shop", new Url(Path.Combine(dir, "shop.mdf")))).Message);
        // A relative file name is rejected as non-local, with its own exception type and message.
        Assert.Contains("Attempt to attach non-local file shop.mdf failed.", Assert.Throws<ArgumentOutOfRangeException>(() => DatabaseWrapper.Attach("shop", new Url("shop.mdf"))).Message);

        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server"))
          key.SetValue("InstalledInstances", new[] { "SQLEXPRESS", "MSSQLSERVER" });
        try {
          DatabaseWrapper wrapper = new DatabaseWrapper(doc);
          Assert.Equal(Environment.MachineName, wrapper.ServerName);
          // The document's relative Database value resolves against the folder the XML was loaded
          // from, and the server becomes this machine.
          Assert.Equal(Path.Combine(dir, "shop.mdf"), wrapper.SourceUrl.ToFileSystemPath());
        } finally {
          Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Microsoft SQL Server");
        }
      } finally {
        Directory.Delete(dir, true);
      }
    }

    static DataTable People() {
      DataTable table = new DataTable("Person");
      table.Columns.Add("Name", typeof(string));
      table.Columns.Add("Age", typeof(int));
      table.Columns.Add("Born", typeof(DateTime));
      table.Rows.Add("Ann", 41, new DateTime(1985, 5, 6));
      // The second row is all nulls, for the default-value checks below.
      table.Rows.Add(null, null, null);
      return table;
    }

    [Fact]
    public void TablesBecomeXmlInThreeForms() {
      XmlDocument all = XmlDocumentWrapper.LoadFromTable(People());
      // Without a root name, the rows sit under DocumentElement, one element per row named after
      // the table.
      Assert.Equal("DocumentElement", all.DocumentElement.Name);
      Assert.Equal(2, all.SelectNodes("/DocumentElement/Person").Count);
      Assert.Equal("41", all.SelectSingleNode("/DocumentElement/Person/Age").InnerText);

      XmlDocument named = XmlDocumentWrapper.LoadFromTable(People(), "People");
      Assert.Equal("Ann", named.SelectSingleNode("/People/Person/Name").InnerText);

      XmlDocument single = XmlDocumentWrapper.LoadSingleFromTable(People());
      Assert.Equal("Person", single.DocumentElement.Name);
      // LoadSingleFromTable turns the first row into the root element, with one child per column.
      Assert.Equal("Ann", single.DocumentElement["Name"].InnerText);
      DataTable empty = People();
      empty.Rows.Clear();
      // For an empty table the root element is still made, but it has no children.
      Assert.False(XmlDocumentWrapper.LoadSingleFromTable(empty).DocumentElement.HasChildNodes);
    }

    [Fact]
    public void ReaderWrapperGivesValuesAndDefaultsForNull() {
      using (DataTableReader reader = People().CreateDataReader()) {
        DbDataReaderWrapper wrapper = new DbDataReaderWrapper(reader);
        reader.Read();
        Assert.Equal("Ann", wrapper.GetString(0));
        Assert.Equal(41, wrapper.GetInt(1));
        Assert.Equal(new DateTime(1985, 5, 6), wrapper.GetDateTime(2));
        reader.Read();
        // For a null value, GetString gives null or the given default, GetInt gives 0 or the
        // default, and GetDateTime gives DateTime.MinValue.
        Assert.Null(wrapper.GetString(0));
        Assert.Equal("-", wrapper.GetString(0, "-"));
        Assert.Equal(0, wrapper.GetInt(1));
        Assert.Equal(7, wrapper.GetInt(1, 7));
        Assert.Equal(DateTime.MinValue, wrapper.GetDateTime(2));
      }
    }

    [Fact]
    public void CheckTableExistsNeedsAConnection() {
      // The check needs an open connection and throws SqlKitException when there is none.
      Assert.Equal("Not connected", Assert.Throws<SqlKitException>(() => new DatabaseWrapper("srv", "db").CheckTableExists("T")).Message);
    }

    /// <summary>
    /// Collects everything written to Trace so the test can look for the failure report.
    /// </summary>
    class Reports : TraceListener {
      public string Text = "";
      public override void Write(string message) { Text += message; }
      public override void WriteLine(string message) { Text += message + "\n"; }
    }

    [Fact]
    public void ConnectDialogReportsAnUnreachableServer() {
      Reports reports = new Reports();
      Trace.Listeners.Add(reports);
      try {
        // Connecting to port 1 on localhost is expected to fail; the progress bar's maximum
        // matches the 2-second timeout, as asserted below.
        ServerRawSqlWrapper server = new ServerRawSqlWrapper("localhost,1");
        server.Timeout = 2;
        using (ServerTryConnectDialog dialog = new ServerTryConnectDialog(server)) {
          Control message = dialog.Controls["mMessage"];
          ProgressBar progress = (ProgressBar)dialog.Controls["mProgress"];
          string connecting = null;
          // Polls the message text every 50 milliseconds. The first reading is the connecting
          // message, and once it reads "Failed to connect" the timer stops and the dialog closes.
          Timer poll = new Timer { Interval = 50 };
          poll.Tick += delegate {
            if (connecting == null)
              connecting = message.Text;
            if (message.Text == "Failed to connect") {
              poll.Stop();
              dialog.Close();
            }
          };
          // Polling starts only once the dialog is shown, so its controls exist.
          dialog.Shown += delegate { poll.Start(); };
          // Closing the dialog without a choice makes ShowDialog return Cancel.
          Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
          Assert.Equal("Connecting to localhost,1...", connecting);
          Assert.Equal(2, progress.Maximum);
          Assert.Equal("Server Login", dialog.Text);
        }
        Assert.Contains("Unable to connect to server localhost,1.", reports.Text);
      } finally {
        // Removing the listener in finally keeps it from collecting trace output from other tests.
        Trace.Listeners.Remove(reports);
      }
    }
  }
}

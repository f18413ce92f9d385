using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using TELTATRO.CoreKit;

namespace TELTATRO.SqlKit {
  /// <summary>
  /// A DatabaseWrapper on a server rather than on one database: it works in master.
  /// </summary>
  public class ServerRawSqlWrapper : DatabaseWrapper {
    public ServerRawSqlWrapper(string serverName) : base(serverName, "master") {
    }

    /// <summary>
    /// The names of the server's databases.
    /// </summary>
    public StringList GetDatabaseList() {
      bool opened = ConnectIfNeeded();
      try {
        StringList names = new StringList();
        using (DbCommand cmd = CreateCommand("SELECT name FROM sys.databases"))
        using (DbDataReader reader = cmd.ExecuteReader()) {
          while (reader.Read())
            names.Add(reader.GetString(0));
        }
        return names;
      } finally {
        if (opened)
          Disconnect();
      }
    }

    /// <summary>
    /// Attaches the database files (at most 16) as dbName.
    /// </summary>
    public void AttachDatabase(string dbName, StringList files) {
      bool opened = ConnectIfNeeded();
      try {
        using (DbCommand cmd = CreateCommand("sp_attach_db")) {
          cmd.CommandType = CommandType.StoredProcedure;
          AddWithValue(cmd, "@dbname", dbName);
          // The primary file has to come first.
          List<string> ordered = files.FindAll(f => f.EndsWith(".mdf", StringComparison.OrdinalIgnoreCase));
          ordered.AddRange(files.FindAll(f => !f.EndsWith(".mdf", StringComparison.OrdinalIgnoreCase)));
          for (int i = 0; i < ordered.Count; i++)
            AddWithValue(cmd, "@filename" + (i + 1), ordered[i]);
          cmd.ExecuteNonQuery();
        }
      } finally {
        if (opened)
          Disconnect();
      }
    }
  }
}

/*
 * Tests a SQLite database wrapper on a temporary file, covering parameters, identity values,
 * connection lifetime, transactions, table clearing and which exceptions count as fatal. The
 * nested Db subclass exposes protected helpers. Open connects it and makes sure a Notes table with
 * an integer primary key exists. Dispose clears the connection pools, then deletes the file
 * together with every sibling whose name starts with it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using Data.SQLiteKit;
using TELTATRO.CoreKit;
using Xunit;

namespace Tests {
  public class SQLiteKitTests : IDisposable {
    readonly string mFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");

    /// <summary>
    /// Opens the wrapper's protected identity helpers to the tests.
    /// </summary>
    class Db : SQLiteDatabaseWrapper {
      public Db(string file) : base(new Url(file)) { }
      public int LastIdentity() { return GetLastIdentity(); }
      /// <summary>
      /// This always asks about Notes.Id, and defVal is returned while the table is empty, as the
      /// identity test shows.
      /// </summary>
      public int NextIdentity(int defVal) { return GetNextIdentity("Notes", "Id", defVal); }

      public object Scalar(string sql) {
        using (DbCommand cmd = CreateCommand(sql))
          return cmd.ExecuteScalar();
      }

      public void Insert(string text) {
        using (DbCommand cmd = CreateCommand("INSERT INTO Notes (Text) VALUES (@text)")) {
          // Binds the text as a parameter, so a null reaches the row as a database NULL, as the
          // first test checks.
          AddWithValue(cmd, "@text", text);
          cmd.ExecuteNonQuery();
        }
      }
    }

    Db Open() {
      Db db = new Db(mFile);
      db.Connect();
      db.Scalar("CREATE TABLE IF NOT EXISTS Notes (Id INTEGER PRIMARY KEY, Text TEXT)");
      return db;
    }

    public void Dispose() {
      SQLiteConnection.ClearAllPools();
      // The wildcard also picks up the -wal and -shm files that write-ahead journaling leaves
      // beside the database.
      foreach (string file in Directory.GetFiles(Path.GetDirectoryName(mFile), Path.GetFileName(mFile) + "*"))
        File.Delete(file);
    }

    [Fact]
    public void InsertsWithParametersAndReadsTheIdentity() {
      using (Db db = Open()) {
        // Connect switches the database into write-ahead log mode.
        Assert.Equal("wal", db.Scalar("PRAGMA journal_mode"));
        db.Insert("first");
        db.Insert(null);
        // Two inserts into an empty table give Id 1 and then 2, so the last identity is 2.
        Assert.Equal(2, db.LastIdentity());
        Assert.Equal(DBNull.Value, db.Scalar("SELECT Text FROM Notes WHERE Id = 2"));
        using (DbCommand cmd = db.CreateCommand("SELECT Text FROM Notes WHERE Id = @id")) {
          db.AddWithValue(cmd, "@id", 1, SqlDbType.Int);
          Assert.Equal("first", cmd.ExecuteScalar());
        }
        // The public GetLastIdentity overload rejects a null argument.
        Assert.Throws<ArgumentNullException>(() => db.GetLastIdentity(null));
        // ToString gives the database file path.
        Assert.Equal(mFile, db.ToString());
      }
    }

    [Fact]
    public void ConnectionsOpenCloseAndDispose() {
      Db db = new Db(mFile);
      // ConnectIfNeeded returns true only when it actually opened a connection; the second call
      // finds it open and returns false.
      Assert.True(db.ConnectIfNeeded());
      Assert.False(db.ConnectIfNeeded());
      DbConnection connection = db.Connection;
      db.Disconnect();
      Assert.False(db.IsOpen);
      db.Connect();
      // Disconnect keeps the connection object, so Connect reopens the same one, whereas Close
      // drops it.
      Assert.Same(connection, db.Connection);
      Assert.True(db.IsOpen);
      using (DbCommand cmd = db.CreateCommand("SELECT 1", db.Connection))
        Assert.Equal(1L, cmd.ExecuteScalar());
      db.Close();
      Assert.Null(db.Connection);
      db.Dispose();
      Assert.True(db.IsDisposed);
    }

    [Fact]
    public void TransactionsCommitOrRollBackAndDoNotNest() {
      using (Db db = Open()) {
        db.BeginTransaction();
        db.Insert("kept");
        using (DbCommand cmd = db.CreateCommand())
          Assert.Same(db.Transaction, cmd.Transaction);
        // Nested transactions are refused with ApplicationException.
        Assert.Equal("Attempt to begin a second transaction.", Assert.Throws<ApplicationException>(() => db.BeginTransaction()).Message);
        db.CommitTransaction();
        db.BeginTransaction();
        db.Insert("dropped");
        db.RollBackTransaction();
        Assert.Null(db.Transaction);
        Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Notes"));
        db.BeginTransaction();
        // Closing with an open transaction discards it, so after reconnecting there is no
        // transaction and inserts run outside one.
        db.Close();
        db.Connect();
        Assert.Null(db.Transaction);
        db.Insert("after reopen");
      }
    }

    [Fact]
    public void ClearTableDataEmptiesABracketedName() {
      using (Db db = Open()) {
        db.Scalar("CREATE TABLE [odd name] (x)");
        db.Scalar("INSERT INTO [odd name] VALUES (1)");
        db.ClearTableData("odd name");
        Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM [odd name]"));
      }
    }

    [Fact]
    public void NextIdentityIsDefaultThenMaxPlusOne() {
      using (Db db = Open()) {
        // An empty table gives the default 10; after a row with Id 41, the next identity is the
        // maximum plus one, 42.
        Assert.Equal(10, db.NextIdentity(10));
        db.Scalar("INSERT INTO Notes (Id, Text) VALUES (41, 'x')");
        Assert.Equal(42, db.NextIdentity(10));
      }
    }

    [Fact]
    public void OnlyAFullDatabaseIsFatal() {
      using (Db db = Open()) {
        // Capping max_page_count at the current page count leaves no room, so the large blob
        // insert fails with a full-database error.
        db.Scalar("PRAGMA max_page_count = " + db.Scalar("PRAGMA page_count"));
        SQLiteException full = Assert.Throws<SQLiteException>(() => db.Scalar("INSERT INTO Notes (Text) VALUES (zeroblob(100000))"));
        Assert.True(db.IsFatalException(full));
        // A full-database error is fatal even as the inner exception of a plain Exception, but not
        // when wrapped in another SQLiteException, and busy or I/O errors are not fatal.
        Assert.True(db.IsFatalException(new Exception("outer", full)));
        Assert.False(db.IsFatalException(new SQLiteException(SQLiteErrorCode.Busy, "busy")));
        Assert.False(db.IsFatalException(new SQLiteException("wrapped", full)));
        Assert.False(db.IsFatalException(new IOException("disk")));
      }
    }
  }
}

/*
 * Tests a LINQ database wrapper over a temporary SQLite file, covering connecting, data-context
 * lifetimes, transactions and table clearing. Open builds a wrapper for the file with context
 * sharing on or off and connects it. Wrappers opened with sharing on hand out one
 * reference-counted context per key, and the last Close disposes it. Dispose clears SQLite's
 * connection pools first, so the file handle is released before the file is deleted.
 */
using System;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using TELTATRO.CoreKit;
using TELTATRO.LinqKit;
using TELTATRO.LinqKit.DataContext;
using Xunit;

namespace Tests {
  public class LinqKitTests : IDisposable {
    readonly string mFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");

    public void Dispose() {
      // Pooled connections keep the file open, so without clearing them File.Delete can fail.
      SQLiteConnection.ClearAllPools();
      File.Delete(mFile);
    }

    LinqSqlServerCompactDatabaseWrapper Open(bool share) {
      LinqSqlServerCompactDatabaseWrapper db = new LinqSqlServerCompactDatabaseWrapper(new Url(mFile)) { ShareDataContexts = share };
      db.Connect();
      return db;
    }

    static long Count(LinqSqlServerCompactDatabaseWrapper db, string table) {
      // SQLite returns COUNT(*) as a 64-bit integer, hence the cast to long.
      using (DbCommand cmd = db.CreateCommand("SELECT COUNT(*) FROM " + table))
        return (long)cmd.ExecuteScalar();
    }

    [Fact]
    public void ConnectUpgradesAnOldFileAndMakesADataContext() {
      using (SQLiteConnection old = new SQLiteConnection("Data Source=" + mFile)) {
        old.Open();
        // Marks the file with a low user_version so that Connect must treat it as an old file.
        new SQLiteCommand("PRAGMA user_version = 35", old).ExecuteNonQuery();
      }
      LinqSqlServerCompactDatabaseWrapper db = Open(false);
      Assert.True(db.IsOpen);
      SharedDataContext context = db.DataContext;
      Assert.Equal(db.ContextKey, context.Key);
      // The assertion holds only if CREATE TABLE reports 0 affected rows, since 0 + 1 is 1.
      Assert.Equal(1, context.ExecuteCommand("CREATE TABLE Notes (Id INTEGER PRIMARY KEY, Text TEXT)") + 1);
      db.Close();
      Assert.False(db.IsOpen);
      // Closing drops the wrapper's context, so DataContext reads null afterwards.
      Assert.Null(db.DataContext);
    }

    [Fact]
    public void SharedContextsAreCountedAndDisposedByTheLastClose() {
      LinqSqlServerCompactDatabaseWrapper first = Open(true);
      LinqSqlServerCompactDatabaseWrapper second = Open(true);
      SharedDataContext shared = first.DataContext;
      Assert.Same(shared, second.DataContext);
      Assert.Equal(first.ContextKey, shared.Key);
      // Two opens with sharing on share one context, so its count is 2, and the third open raises
      // it to 3.
      Assert.Equal(2, shared.RefCount);
      LinqSqlServerCompactDatabaseWrapper third = Open(true);

      // Marking the context stale makes the next DataContext read replace it. The new context
      // carries over all three references, and the first wrapper then sees the same fresh context.
      shared.IsStale = true;
      SharedDataContext fresh = second.DataContext;
      Assert.NotSame(shared, fresh);
      Assert.Equal(3, fresh.RefCount);
      Assert.Same(fresh, first.DataContext);
      third.Close();
      // A second Close on an already closed wrapper must not decrement the count again, so it
      // stays at 2.
      third.Close();
      Assert.Equal(2, fresh.RefCount);
      // Reconnecting a closed wrapper takes a reference on the current fresh context again,
      // raising the count back to 3.
      third.Connect();
      Assert.True(third.IsOpen);
      Assert.Equal(3, fresh.RefCount);
      third.Close();

      first.Close();
      Assert.Equal(1, fresh.RefCount);
      fresh.ExecuteCommand("CREATE TABLE T (x)");
      second.Close();
      Assert.Equal(0, fresh.RefCount);
      // With the count at zero the context has been disposed, so commands on it fail with a
      // message mentioning Dispose.
      Assert.Contains("after Dispose", Assert.ThrowsAny<Exception>(() => fresh.ExecuteCommand("DELETE FROM T")).Message);
    }

    [Fact]
    public void UnsharedContextsAreNewAndReplaceable() {
      LinqSqlServerCompactDatabaseWrapper db = Open(false);
      SharedDataContext made = db.CreateSharedDataContext();
      // Each call makes a new context, even on the same wrapper.
      Assert.NotSame(made, db.CreateSharedDataContext());
      db.SetDataContext(made);
      Assert.Same(made, db.DataContext);
      // Renewing disposes the context that was set and installs a new one.
      db.RenewDataContext();
      Assert.Contains("after Dispose", Assert.ThrowsAny<Exception>(() => made.ExecuteCommand("SELECT 1")).Message);
      db.DataContext.ExecuteCommand("CREATE TABLE Notes (Text TEXT)");
      db.Close();
      // Reopening the file shows that the table created before Close was kept.
      db = Open(false);
      db.DataContext.ExecuteCommand("INSERT INTO Notes VALUES ({0})", "again");
      Assert.Equal(1, Count(db, "Notes"));
      db.Close();

      LinqSqlServerCompactDatabaseWrapper shared = Open(true);
      // Shared contexts belong to every wrapper holding the key, so renewing or replacing one from
      // a single wrapper is refused.
      Assert.Equal("Shared DataContexts cannot be renewed.", Assert.Throws<InvalidOperationException>(() => shared.RenewDataContext()).Message);
      Assert.Equal("Shared DataContexts cannot be set.", Assert.Throws<InvalidOperationException>(() => shared.SetDataContext(made)).Message);
      shared.Close();
    }

    [Fact]
    public void TransactionsBindTheDataContext() {
      LinqSqlServerCompactDatabaseWrapper db = Open(false);
      db.DataContext.ExecuteCommand("CREATE TABLE Notes (Text TEXT)");
      db.BeginTransaction();
      // While a transaction is open the context uses the wrapper's own transaction object, and
      // commit or rollback clears it again.
      Assert.Same(db.Transaction, db.DataContext.Transaction);
      db.DataContext.ExecuteCommand("INSERT INTO Notes VALUES ({0})", "kept");
      db.CommitTransaction();
      Assert.Null(db.DataContext.Transaction);
      db.BeginTransaction();
      db.DataContext.ExecuteCommand("INSERT INTO Notes VALUES ({0})", "dropped");
      db.RollBackTransaction();
      Assert.Null(db.DataContext.Transaction);
      // Only the committed row remains: 1 from "kept" and none from "dropped".
      Assert.Equal(1, Count(db, "Notes"));
      db.Close();
    }

    [Fact]
    public void ClearTableDataEmptiesATableWhoseNameHoldsABracket() {
      LinqSqlServerCompactDatabaseWrapper db = Open(false);
      db.DataContext.ExecuteCommand("CREATE TABLE [odd]]name] (x)");
      db.DataContext.ExecuteCommand("INSERT INTO [odd]]name] VALUES (1)");
      // The name is passed unquoted, so ClearTableData must quote it in a way that keeps the inner
      // bracket from ending the identifier.
      db.DataContext.ClearTableData("odd]name");
      Assert.Equal(0, Count(db, "[odd]]name]"));
      // The wrapper's ClearTableData is checked as well as the context's, on a row whose text
      // looks like a bracketed name.
      db.DataContext.ExecuteCommand("INSERT INTO [odd]]name] VALUES ('[not a name]')");
      db.ClearTableData("odd]name");
      Assert.Equal(0, Count(db, "[odd]]name]"));
      db.Close();
    }
  }
}

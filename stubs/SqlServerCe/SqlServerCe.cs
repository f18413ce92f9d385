// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which no package registry serves.
// It keeps only what the kits call, and hands the work on to System.Data.SQLite: an .sdf file is a
// SQLite database here. The file's format version is kept in PRAGMA user_version (35 for a 3.5
// file, 40 for the current one); opening an older file throws SqlCeInvalidDatabaseFormatException
// until SqlCeEngine.Upgrade has brought it to the current version. Bracketed identifiers of SQL
// Server's dialect ([a]]b]) are passed to SQLite as quoted ones ("a]b"). LINQ to SQL looks its
// reader type up by name, hence SqlCeDataReader.
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Text;

namespace System.Data.SqlServerCe {
  /// <summary>
  /// Derives from DbException directly, while the real SqlCeInvalidDatabaseFormatException derives
  /// from SqlCeException, so a catch for SqlCeException does not catch it here.
  /// </summary>
  public class SqlCeInvalidDatabaseFormatException : DbException {
    public SqlCeInvalidDatabaseFormatException(string message) : base(message) {
    }
  }

  public sealed class SqlCeEngine : IDisposable {
    internal const int CurrentVersion = 40;

    public string LocalConnectionString { get; set; }

    /// <summary>
    /// Only stamps the current version into user_version; the real Upgrade converts the file's
    /// storage format, which here stays SQLite throughout.
    /// </summary>
    public void Upgrade() {
      using (SQLiteConnection connection = SqlCeConnection.OpenFile(LocalConnectionString)) {
        SqlCeConnection.SetVersion(connection, CurrentVersion);
      }
    }

    public void Dispose() {
    }
  }

  public sealed class SqlCeConnection : DbConnection {
    private string mConnectionString;
    private SQLiteConnection mInner;

    public SqlCeConnection(string connectionString) {
      mConnectionString = connectionString;
    }

    internal SQLiteConnection Inner {
      get { return mInner; }
    }

    private static string DataSourceOf(string connectionString) {
      return (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
    }

    internal static SQLiteConnection OpenFile(string connectionString) {
      SQLiteConnection connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = DataSourceOf(connectionString) }.ToString());
      connection.Open();
      return connection;
    }

    internal static void SetVersion(SQLiteConnection connection, int version) {
      using (SQLiteCommand cmd = new SQLiteCommand("PRAGMA user_version = " + version, connection))
        cmd.ExecuteNonQuery();
    }

    /// <summary>
    /// A new file is made in the current version.
    /// </summary>
    public override void Open() {
      // SQLite creates a missing file, so opening a path where no file exists succeeds here; the
      // real SqlCeConnection.Open throws for a missing file, which SqlCeEngine.CreateDatabase has
      // to make first.
      SQLiteConnection connection = OpenFile(mConnectionString);
      long version;
      using (SQLiteCommand cmd = new SQLiteCommand("PRAGMA user_version", connection))
        version = (long)cmd.ExecuteScalar();
      if (version == 0) {
        SetVersion(connection, SqlCeEngine.CurrentVersion);
        version = SqlCeEngine.CurrentVersion;
      }
      if (version < SqlCeEngine.CurrentVersion) {
        connection.Dispose();
        throw new SqlCeInvalidDatabaseFormatException("The file has format version " + version + "; SqlCeEngine.Upgrade brings it to " + SqlCeEngine.CurrentVersion + ".");
      }
      mInner = connection;
    }

    public override void Close() {
      if (mInner != null)
        mInner.Dispose();
      mInner = null;
    }

    public override string ConnectionString {
      get { return mConnectionString; }
      set { mConnectionString = value; }
    }

    public override string Database {
      get { return ""; }
    }

    public override string DataSource {
      get { return DataSourceOf(mConnectionString); }
    }

    public override string ServerVersion {
      get { return "4.0"; }
    }

    public override ConnectionState State {
      get { return mInner == null ? ConnectionState.Closed : mInner.State; }
    }

    public override void ChangeDatabase(string databaseName) {
      throw new NotSupportedException();
    }

    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) {
      return new SqlCeTransaction(this, mInner.BeginTransaction(isolationLevel));
    }

    protected override DbCommand CreateDbCommand() {
      return new SqlCeCommand { Connection = this };
    }

    protected override void Dispose(bool disposing) {
      if (disposing)
        Close();
      base.Dispose(disposing);
    }
  }

  public sealed class SqlCeTransaction : DbTransaction {
    private readonly SqlCeConnection mConnection;

    internal SqlCeTransaction(SqlCeConnection connection, SQLiteTransaction inner) {
      mConnection = connection;
      Inner = inner;
    }

    internal SQLiteTransaction Inner { get; private set; }

    public override IsolationLevel IsolationLevel {
      get { return Inner.IsolationLevel; }
    }

    protected override DbConnection DbConnection {
      get { return mConnection; }
    }

    /// <summary>
    /// Only the parameterless commit; the real SqlCeTransaction also offers Commit(CommitMode) to
    /// choose how the commit is flushed to disk.
    /// </summary>
    public override void Commit() {
      Inner.Commit();
    }

    public override void Rollback() {
      Inner.Rollback();
    }

    /// <summary>
    /// Does nothing once the connection is closed.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && mConnection.State != ConnectionState.Closed)
        Inner.Dispose();
      base.Dispose(disposing);
    }
  }

  public sealed class SqlCeCommand : DbCommand {
    private readonly SQLiteCommand mInner = new SQLiteCommand();
    private SqlCeConnection mConnection;
    private SqlCeTransaction mTransaction;
    private string mCommandText;

    public override string CommandText {
      get { return mCommandText; }
      set { mCommandText = value; }
    }

    public override int CommandTimeout {
      get { return mInner.CommandTimeout; }
      set { mInner.CommandTimeout = value; }
    }

    public override CommandType CommandType {
      get { return mInner.CommandType; }
      set { mInner.CommandType = value; }
    }

    public override bool DesignTimeVisible { get; set; }

    public override UpdateRowSource UpdatedRowSource {
      get { return mInner.UpdatedRowSource; }
      set { mInner.UpdatedRowSource = value; }
    }

    protected override DbConnection DbConnection {
      get { return mConnection; }
      set { mConnection = (SqlCeConnection)value; }
    }

    protected override DbParameterCollection DbParameterCollection {
      get { return mInner.Parameters; }
    }

    protected override DbTransaction DbTransaction {
      get { return mTransaction; }
      set { mTransaction = (SqlCeTransaction)value; }
    }

    public override void Cancel() {
      mInner.Cancel();
    }

    /// <summary>
    /// Does nothing, where the real SqlCeCommand.Prepare prepares the command in the engine before
    /// it runs.
    /// </summary>
    public override void Prepare() {
    }

    /// <summary>
    /// Gives a SQLiteParameter, not the SqlCeParameter the real command gives, so code that casts
    /// the result to SqlCeParameter fails here.
    /// </summary>
    protected override DbParameter CreateDbParameter() {
      return mInner.CreateParameter();
    }

    /// <summary>
    /// Binds the SQLite command to this command's connection, transaction and text.
    /// </summary>
    private SQLiteCommand Bound() {
      mInner.Connection = mConnection.Inner;
      mInner.Transaction = mTransaction == null ? null : mTransaction.Inner;
      mInner.CommandText = ToSQLite(mCommandText);
      return mInner;
    }

    public override int ExecuteNonQuery() {
      return Bound().ExecuteNonQuery();
    }

    public override object ExecuteScalar() {
      return Bound().ExecuteScalar();
    }

    protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) {
      return new SqlCeDataReader(Bound().ExecuteReader(behavior));
    }

    /// <summary>
    /// [a]]b] becomes "a]b"; string literals are left alone.
    /// </summary>
    internal static string ToSQLite(string sql) {
      StringBuilder result = new StringBuilder();
      for (int i = 0; i < sql.Length; i++) {
        char c = sql[i];
        if (c == '\'') {
          int end = sql.IndexOf('\'', i + 1);
          while (end >= 0 && end + 1 < sql.Length && sql[end + 1] == '\'')
            end = sql.IndexOf('\'', end + 2);
          end = end < 0 ? sql.Length - 1 : end;
          result.Append(sql, i, end - i + 1);
          i = end;
        } else if (c == '[') {
          StringBuilder name = new StringBuilder();
          for (i++; i < sql.Length && (sql[i] != ']' || (i + 1 < sql.Length && sql[i + 1] == ']')); i++) {
            name.Append(sql[i]);
            if (sql[i] == ']')
              i++;
          }
          result.Append('"').Append(name.Replace("\"", "\"\"")).Append('"');
        } else {
          result.Append(c);
        }
      }
      return result.ToString();
    }
  }

  public sealed class SqlCeDataReader : DbDataReader {
    private readonly SQLiteDataReader mInner;

    internal SqlCeDataReader(SQLiteDataReader inner) {
      mInner = inner;
    }

    public override int Depth { get { return mInner.Depth; } }
    public override int FieldCount { get { return mInner.FieldCount; } }
    public override bool HasRows { get { return mInner.HasRows; } }
    public override bool IsClosed { get { return mInner.IsClosed; } }
    public override int RecordsAffected { get { return mInner.RecordsAffected; } }
    public override object this[int ordinal] { get { return mInner[ordinal]; } }
    public override object this[string name] { get { return mInner[name]; } }
    public override bool GetBoolean(int ordinal) { return mInner.GetBoolean(ordinal); }
    public override byte GetByte(int ordinal) { return mInner.GetByte(ordinal); }
    public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return mInner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
    public override char GetChar(int ordinal) { return mInner.GetChar(ordinal); }
    public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return mInner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
    public override string GetDataTypeName(int ordinal) { return mInner.GetDataTypeName(ordinal); }
    public override DateTime GetDateTime(int ordinal) { return mInner.GetDateTime(ordinal); }
    public override decimal GetDecimal(int ordinal) { return mInner.GetDecimal(ordinal); }
    public override double GetDouble(int ordinal) { return mInner.GetDouble(ordinal); }
    public override Collections.IEnumerator GetEnumerator() { return mInner.GetEnumerator(); }
    public override Type GetFieldType(int ordinal) { return mInner.GetFieldType(ordinal); }
    public override float GetFloat(int ordinal) { return mInner.GetFloat(ordinal); }
    public override Guid GetGuid(int ordinal) { return mInner.GetGuid(ordinal); }
    public override short GetInt16(int ordinal) { return mInner.GetInt16(ordinal); }
    public override int GetInt32(int ordinal) { return mInner.GetInt32(ordinal); }
    public override long GetInt64(int ordinal) { return mInner.GetInt64(ordinal); }
    public override string GetName(int ordinal) { return mInner.GetName(ordinal); }
    public override int GetOrdinal(string name) { return mInner.GetOrdinal(name); }
    public override string GetString(int ordinal) { return mInner.GetString(ordinal); }
    public override object GetValue(int ordinal) { return mInner.GetValue(ordinal); }
    public override int GetValues(object[] values) { return mInner.GetValues(values); }
    public override bool IsDBNull(int ordinal) { return mInner.IsDBNull(ordinal); }
    public override bool NextResult() { return mInner.NextResult(); }
    public override bool Read() { return mInner.Read(); }

    protected override void Dispose(bool disposing) {
      if (disposing)
        mInner.Dispose();
      base.Dispose(disposing);
    }
  }
}

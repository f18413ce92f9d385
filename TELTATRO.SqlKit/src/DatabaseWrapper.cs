using System;
using System.Collections.Generic;
using System.Text;

using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml;

using TELTATRO.CoreKit;
using TELTATRO.XmlKit;

namespace TELTATRO.SqlKit
{
  /// <summary>
  /// This class is a helper for database actions and is derived from Controller.
  /// </summary>
  public class DatabaseWrapper : Controller, IDatabaseWrapper, IDisposable
  {
    #region Members
    /// <summary>
    /// Close disposes every command held in this list.
    /// </summary>
    protected List<DbCommand> mCommandsToDispose = new List<DbCommand>();

    private bool mDisposed;
    protected System.Data.Common.DbConnection mConnection;
    private bool mLoginSecure = true;
    private IUrl mSourceUrl;
    /// <summary>
    /// Default is the SQLEXPRESS named instance on the local machine.
    /// </summary>
    private string mServerName = ".\\SQLEXPRESS";
    private string mDatabaseName;
    private bool mLogEvents;
    private string mPassword= null;
    /// <summary>
    /// Seconds. Only the server-name connection uses this as ConnectTimeout. The connect dialog
    /// also uses it as the maximum of its progress bar.
    /// </summary>
    private int mTimeout=5;
    private string mUser= null;
    private System.Data.Common.DbTransaction mTransaction;
    /// <summary>
    /// Used only when SourceUrl is an .mdf file.
    /// </summary>
    private bool mUserInstance = true;
    private bool mMultipleActiveResultSets = false;
    private bool mComputeFullCount = false;
    private int mLastFullCount = 0;
    private int mMaxSearchCount = 50;
    private bool mPooling = true;
    /// <summary>
    /// Seconds. Applied only to SqlCommand objects created here.
    /// </summary>
    private int mCommandTimeout = 100;
    #endregion

    //////////////////////////////////////////////////////////////////////////////
    #region Sugar
    public bool LoginSecure {
      get { return mLoginSecure; }
      set { mLoginSecure = value; }
    }

    public bool ComputeFullCount
    {
      get { return mComputeFullCount; }
      set { mComputeFullCount = value; }
    }

    public int LastFullCount
    {
      get { return mLastFullCount; }
      set { mLastFullCount = value; }
    }

    public bool UserInstance {
      get { return mUserInstance; }
      set { mUserInstance = value; }
    }

    public bool MultipleActiveResultSets {
      get { return mMultipleActiveResultSets; }
      set { mMultipleActiveResultSets = value; }
    }

    public bool LogEvents {
      get { return mLogEvents; }
      set { mLogEvents = value; }
    }


    public int MaxSearchCount {
      get { return mMaxSearchCount; }
      set { mMaxSearchCount = value; }
    }

    public string Password { 
      get { return mPassword; }
      set { mPassword = value; }
    }

    public string ServerName {
      get { return mServerName; }
      set { mServerName = value; }
    }

    public IUrl SourceUrl {
      get { return mSourceUrl; }
    }

    public int Timeout {
      get { return mTimeout; }
      set { mTimeout = value; }
    }

    public string User { 
      get { return mUser; }
      set { mUser = value; }
    }

    public bool Pooling {
      get { return mPooling; }
      set { mPooling = value; }
    }

    protected int CommandTimeout
    {
      get { return mCommandTimeout; }
      set { mCommandTimeout = value; }
    }

    public System.Data.Common.DbTransaction Transaction {
      get { return mTransaction; }
      set { mTransaction = value; }
    }

    #endregion

    //////////////////////////////////////////////////////////////////////////////
    #region Parameter Helpers
    /// <summary>
    /// Invokes cmd.Parameters.AddWithValue to add the specified named 
    /// parameter to the specified command collection.
    /// </summary>
    public virtual void AddWithValue(DbCommand cmd, string param, object val)
    {
      // SqlClient treats a parameter whose Value is null as not supplied, so null is sent as
      // DBNull instead.
      if (val == null)
        val = DBNull.Value;

      // AddWithValue infers the SQL type from the value. Other providers get a plain parameter
      // with no type set.
      if (cmd is SqlCommand)
      {
        ((SqlCommand)cmd).Parameters.AddWithValue(param, val);
        return;
      }

      DbParameter param1 = cmd.CreateParameter();
      param1.ParameterName = param;
      param1.Value = val;
      cmd.Parameters.Add(param1);
    }

    /// <summary>
    /// Invokes cmd.Parameters.AddWithValue to add the specified named 
    /// parameter to the specified command collection.
    /// </summary>
    public virtual void AddWithValue(DbCommand cmd,
      string param, object val, SqlDbType sqlDbType)
    {
      if (cmd is SqlCommand)
      {
        // The null conversion must happen here as well, because this branch returns before
        // reaching the untyped overload.
        if (val == null)
          val = DBNull.Value;
        SqlParameter p = new SqlParameter(param, val);
        p.SqlDbType = sqlDbType;
        ((SqlCommand)cmd).Parameters.Add(p);
        return;
      }

      // Ignore sqlDbType...
      AddWithValue(cmd, param, val);
    }
    #endregion

    //////////////////////////////////////////////////////////////////////////////
    #region Command Creation and Execuction

    /// <summary>
    /// Creates a new SqlCommand object with the connection and transaction already
    /// assigned.
    /// </summary>
    /// <returns>The SqlCommand.</returns>
    public DbCommand CreateCommand()
    {
      // Connection must already exist (Connect or OpenConnection first), or this throws
      // NullReferenceException.
      DbCommand cmd = Connection.CreateCommand();
      // SqlClient refuses to run a command on a connection with a pending local transaction unless
      // the command carries that transaction.
      cmd.Transaction = this.Transaction;

      if (cmd is SqlCommand)
      {
        cmd.CommandTimeout = this.CommandTimeout;
      }
      return cmd;
    }

    /// <summary>
    /// Creates a SqlCommand object with CommandText initialized with specified text.
    /// </summary>
    /// <param name="commandText">String specifying the command text, typically an SQL script.</param>
    /// <returns>The SqlCommand.</returns>
    public DbCommand CreateCommand(string commandText)
    {
      DbCommand cmd = CreateCommand();
      cmd.CommandText = commandText;
      cmd.Connection = Connection;
      cmd.Transaction = Transaction; // Secont time on CreateCommand1

      return cmd;
    }

    /// <summary>
    /// Creates a SqlCommand object with CommandText initialized with specified text
    /// and specified connection.
    /// </summary>
    /// <param name="commandText">String specifying the command text, typically an SQL script.</param>
    /// <param name="connection">The DbConnection</param>
    /// <returns>The SqlCommand.</returns>
    public DbCommand CreateCommand(string commandText, DbConnection connection)
    {
      // The given connection is used, but this wrapper's Transaction is still attached, so any
      // pending transaction must belong to that connection.
      DbCommand cmd = connection.CreateCommand();
      cmd.CommandText = commandText;
 
      cmd.Transaction = Transaction;

      if (cmd is SqlCommand)
      {
        cmd.CommandTimeout = this.CommandTimeout;
      }
      return cmd;
    }
    #endregion

    //////////////////////////////////////////////////////////////////////////////
    #region DataAdapter Creation

    public virtual DbDataAdapter CreateAdapter()
    {
      return CreateAdapter(null);
    }

    public virtual DbDataAdapter CreateAdapter(DbCommand cmd)
    {
      if (cmd == null)
      {
        // This adapter has no SelectCommand; SqlInsert supplies only an InsertCommand.
        return new SqlDataAdapter();
      }

      // Only SqlCommand is accepted; any other provider's command throws.
      if (!(cmd is SqlCommand))
      {
        throw new NotSupportedException();
      }

      return new SqlDataAdapter((SqlCommand)cmd);
    }
    #endregion

    //////////////////////////////////////////////////////////////////////////////
    #region XmlDocument Database Operations

    /// <summary>
    /// This function does a filtered download to yield an XmlDocument using a 
    /// select query as a filter. The command cmdText is executed and returns a
    /// single table which is then returned in xml form.
    /// </summary>
    /// <param name="cmdtext">The text comprizing the query (query contents)</param>
    /// <param name="tableName">The name under which to return the contents DataTable in the Xml representaion.</param>
    /// <returns>XmlDocument</returns>
    public XmlDocument GetSingleAsXmlDocument(string cmdtext, string tableName)
    {
      // lock throws ArgumentNullException while Connection is null. The inner overload locks the
      // same object again; Monitor is reentrant, so this does not deadlock.
      lock (Connection)
      {
        using (DbCommand cmd = CreateCommand(cmdtext, mConnection))
        {
          return GetSingleAsXmlDocument(cmd, tableName);
        }
      }
    }

    /// <summary>
    /// This function does a filtered download to yield an XmlDocument using a 
    /// select query as a filter. The command cmdText is executed and returns a
    /// single table which is then returned in xml form.
    /// </summary>
    /// <param name="cmd">A filtered select query command.</param>
    /// <param name="tableName">The name under which to return the contents DataTable in the Xml representaion.</param>
    /// <returns>XmlDocument</returns>
    public XmlDocument GetSingleAsXmlDocument(DbCommand cmd, string tableName)
    {
      lock (Connection)
      {
        using (DbDataAdapter da = CreateAdapter(cmd))
        {
          // The DataTable name is the name the XML representation carries for the table.
          DataTable table = new DataTable(tableName);

          // Fill opens a closed connection itself and closes it again afterwards.
          da.Fill(table);

          return XmlDocumentWrapper.LoadSingleFromTable(table);
        }
      }
    }

    /// <summary>
    /// This function does a filtered download to yield an XmlDocument using a 
    /// select query as a filter. The command cmdText is executed and returns a
    /// single table which is then returned in xml form.
    /// </summary>
    /// <param name="cmdtext">The text comprizing the query (query contents)</param>
    /// <param name="tableName">The name under which to return the contents DataTable in the Xml representaion.</param>
    /// <returns>XmlDocument</returns>
    public XmlDocument GetAsXmlDocument(string cmdtext, string tableName)
    {
      lock (Connection)
      {
        using (DbCommand cmd = CreateCommand(cmdtext, mConnection))
        {
          return GetAsXmlDocument(cmd, tableName);
        }
      }
    }

    /// <summary>
    /// This function does a filtered download to yield an XmlDocument using a 
    /// select query as a filter. The command cmdText is executed and returns a
    /// single table which is then returned in xml form.
    /// </summary>
    /// <param name="cmd">A filtered select query command.</param>
    /// <param name="tableName">The name under which to return the contents DataTable in the Xml representaion.</param>
    /// <returns>XmlDocument</returns>
    public XmlDocument GetAsXmlDocument(DbCommand cmd, string tableName)
    {
      lock (Connection)
      {
        using (DbDataAdapter da = CreateAdapter(cmd))
        {
          DataTable table = new DataTable(tableName);

          da.Fill(table);

          return XmlDocumentWrapper.LoadFromTable(table);
        }
      }
    }

    /// <summary>
    /// This function does a filtered download to yield an XmlDocument using a 
    /// select query as a filter. The command cmdText is executed and returns a
    /// single table which is then returned in xml form.
    /// </summary>
    /// <param name="cmdtext">The text comprizing the query (query contents)</param>
    /// <param name="documentName">The name of the document element in the Xml representaion.</param>
    /// <param name="rowName">The name under which to return the rows in the Xml representaion.</param>
    /// <returns>XmlDocument</returns>
    public XmlDocument GetAsXmlDocument(string cmdtext, string documentName, string rowName)
    {
      lock (Connection)
      {
        using (DbCommand cmd = CreateCommand(cmdtext, mConnection))
        {
          return GetAsXmlDocument(cmd, documentName, rowName);
        }
      }
    }

    /// <summary>
    /// This function does a filtered download to yield an XmlDocument using a 
    /// select query as a filter. The command cmdText is executed and returns a
    /// single table which is then returned in xml form.
    /// </summary>
    /// <param name="cmd">A filtered select query command.</param>
    /// <param name="documentName">The name of the document element in the Xml representaion.</param>
    /// <param name="rowName">The name under which to return the rows in the Xml representaion.</param>
    /// <returns>XmlDocument</returns>
    public XmlDocument GetAsXmlDocument(DbCommand cmd, string documentName, string rowName)
    {
      lock (Connection)
      {
        using (DbDataAdapter da = CreateAdapter(cmd))
        {
          // The table is named after rowName; documentName is applied separately by the XML
          // loader.
          DataTable table = new DataTable(rowName);

          da.Fill(table);

          return XmlDocumentWrapper.LoadFromTable(table, documentName);
        }
      }
    }
    #endregion

    //////////////////////////////////////////////////////////////////////////////
    #region Dispose
    public bool IsDisposed {
      get { return mDisposed; }
    }

    private void Dispose(bool disposing) {
      // Explicit Dispose and the finalizer both end here; the flag makes later calls return at
      // once.
      if (mDisposed) return;
      // "Leave things as good or better than you found them..."
      mDisposed = true;
      // From the finalizer the connection, commands and transaction may be finalized already, so
      // only an explicit Dispose closes them.
      if (!disposing) return;
      Close();  //the logic is not there to call Close only when connect is open..
      // Closing a SqlConnection rolls back a pending transaction on the server. The object is
      // still disposed and cleared so Transaction reads null.
      if (mTransaction != null) {
        mTransaction.Dispose();
        mTransaction = null;
      }
    }

    public void Dispose() {
      Dispose(true);
      // The finalizer must not run Dispose a second time.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The truncate command resets all identity counters. That is the reason why it should
    /// not be used except on tables that will not be touched afterwards.
    /// </summary>
    /// <param name="tableName"></param>
    public virtual void ClearTableData(string tableName) {
      // DELETE removes rows and leaves identity seeds unchanged.
      lock (Connection) {
        using (DbCommand cmd = CreateCommand()) {
          cmd.Connection = Connection;
          cmd.CommandType = CommandType.Text;
          // Brackets are escaped by doubling, e.g. a]b becomes [a]]b]. A dotted name such as dbo.T
          // becomes the single identifier [dbo.T].
          cmd.CommandText = string.Format("DELETE FROM [{0}]", EscapeIdentifier(tableName));
          cmd.ExecuteNonQuery();
        }
      }
    }

    

    #endregion

    //////////////////////////////////////////////////////////////////////////////
    #region Connection
    public virtual void Close()
    {
      // Dispose of all commands created.
      foreach (DbCommand cmd in mCommandsToDispose)
        cmd.Dispose();

      // A pending transaction ends with its connection, so a later Connect starts without it.
      if (mTransaction != null)
      {
        mTransaction.Dispose();
        mTransaction = null;
      }

      // mConnection is set to null only when Close succeeds; if Close throws, the object is kept.
      if (mConnection != null)
      {
        try
        {
          mConnection.Close();
          mConnection = null;
        }
        catch (Exception)
        {
          // Ignore all exceptions on close.
          // be forgiving...
        }
      }
    }

    /// <summary>
    /// Static method creates a DatabaseWrapper with the named database and the
    /// specified mdf file attached to SQL Server. Throws an exception if attaching
    /// is not successul. If database already exists it is not attached again.
    /// </summary>
    /// <param name="dbName"></param>
    /// <param name="mdf"></param>
    /// <returns></returns>
    public static DatabaseWrapper Attach(string dbName, IUrl mdf)
    {
      // Attaching needs a path on this machine's file system.
      if (!mdf.IsLocalFile)
        throw new ArgumentOutOfRangeException(nameof(mdf), string.Format(LocalizedStrings.Get(4, "Attempt to attach non-local file {0} failed."),
          mdf.ToFileSystemPath()));

      //Server wrapper takes care of local server onnection.
      IList<SqlServerInfo> instances = SqlHelpers.GetSqlServerLocalInstances();
      if (instances.Count < 1)
        throw new ApplicationException(LocalizedStrings.Get(5, "No instances of SQL Server could be found for attaching the database"));

      // Connect to first instance server.
      SqlServerInfo srv = instances[0];
      // When several local instances exist, the first one in the list is used.
      ServerRawSqlWrapper srvw = new ServerRawSqlWrapper(srv.ServerName);

      // Attach named database to local file.
      // Attaches only if the database is not yet known to the server.
      if (!srvw.GetDatabaseList().Contains(dbName))
      {
        // Every .ldf, .mdf and .ndf file directly in the file's folder is passed to the attach.
        // The folder should therefore hold only this database's files.
        UrlList list = FileSystem.Shared.CollectFiles(mdf.ToFolder(), "*.ldf;*.mdf;*.ndf", FileTreeOperation.TopFolderOnly);
        StringList slist = new StringList();
        foreach (IUrl url in list)
          slist.Add(url.ToFileSystemPath());

        srvw.AttachDatabase(dbName, slist);
      }

      // Create the wrapper of the new database. It is returned unopened; callers still call
      // Connect.
      return new DatabaseWrapper(srvw.ServerName, dbName);
    }

    /// <summary>
    /// Returns true only when this call opened the connection, so a caller can tell whether it
    /// should disconnect afterwards.
    /// </summary>
    public bool ConnectIfNeeded()
    {
      if (IsOpen) return false;
      Connect();
      return true;
    }

    public virtual void Connect()
    {
      if (IsOpen) return;
      // An existing connection object is reused; only a Closed connection is opened, so a Broken
      // one stays as it is.
      if (mConnection == null)
        mConnection = CreateConnection();

      if (mConnection.State == ConnectionState.Closed)
        mConnection.Open();
    }

    public virtual void Disconnect()
    {
      // Unlike Close, the connection object is kept, so Connect can reopen it.
      if (mConnection != null && mConnection.State == ConnectionState.Open)
        mConnection.Close();
    }

    public virtual DbConnection CreateConnection()
    {
      string connectionString;
      // A SourceUrl selects the file-based connection string; without one, ServerName and the
      // database name are used.
      if (mSourceUrl != null)
      {
        SqlConnectionStringBuilder sb1 = new SqlConnectionStringBuilder();
        // A source without an .mdf extension becomes the DataSource itself, and the other settings
        // are left at their defaults.
        if (mSourceUrl.HasExtensionIn("mdf"))
        {
          sb1.DataSource = ServerName;

          sb1.IntegratedSecurity = LoginSecure;
          sb1.UserInstance = UserInstance;
          sb1.AttachDBFilename = SourceUrl.ToFileSystemPath();
          sb1.Pooling = mPooling;
          sb1.MultipleActiveResultSets = MultipleActiveResultSets;
          // The catalog is left empty so the database comes from the attached file.
          sb1.InitialCatalog = "";
          // Password must be non-null whenever LoginSecure is false, or ToString throws
          // NullReferenceException.
          if (!mLoginSecure) {
            sb1.UserID = mUser;
            sb1.Password = mPassword.ToString();
          }
        }
        else
          sb1.DataSource = mSourceUrl.ToFileSystemPath();

        // No ConnectTimeout is set on this branch, so the builder default applies instead of
        // Timeout.
        connectionString = sb1.ToString();
        return new SqlConnection(connectionString);
      }
      else
      {
        SqlConnectionStringBuilder sb2 = new SqlConnectionStringBuilder();
        sb2.DataSource = mServerName;
        // With no name, the login's default database is used.
        if (mDatabaseName != null)
          sb2.InitialCatalog = mDatabaseName;
        sb2.IntegratedSecurity = mLoginSecure;
        sb2.Pooling = mPooling;
        if (!mLoginSecure)
        {
          sb2.UserID = mUser;
          sb2.Password = mPassword.ToString();
        }
        sb2.ConnectTimeout = mTimeout;
        connectionString = sb2.ToString();
        return new SqlConnection(connectionString);
      }
    }

    public DbConnection OpenConnection()
    {
      // Always builds and opens a new connection and replaces mConnection, unlike Connect, which
      // reuses the existing object. The connection it replaces is closed.
      if (mConnection != null)
        mConnection.Close();
      mConnection = CreateConnection();
      mConnection.Open();
      return mConnection;
    }

    public bool TryConnect()
    {
      try
      {
        Connect();
      }
      catch (Exception e)
      {
        // The failure is kept on ExecContext instead of thrown; the connect dialog reads it back
        // for its error report.
        ExecContext.LastException = e;
        return false;
      }

      return true;
    }

    public DbConnection TryOpenConnection()
    {
      try
      {
        return OpenConnection();
      }
      catch (Exception e)
      {
        ExecContext.LastException = e;
        return null;
      }
    }
    #endregion

    //////////////////////////////////////////////////////////////////////////////
    #region Transactions
    public virtual DbTransaction BeginTransaction() {
      return BeginTransaction(IsolationLevel.ReadCommitted);
    }

    public DbTransaction BeginTransaction(IsolationLevel level) {
      // Returns null rather than throwing when no connection exists. A closed connection still
      // throws from BeginTransaction.
      if (Connection == null) return null;

      // Only one transaction at a time; nested transactions are not supported.
      if (Transaction != null)
        throw new ApplicationException(LocalizedStrings.Get(1, "Attempt to begin a second transaction."));

      Transaction = Connection.BeginTransaction(level);
      return Transaction;
    }

    public virtual void CommitTransaction() {
      if (Transaction == null) return;

      Transaction.Commit();
      // Cleared only after Commit succeeds. If Commit throws, Transaction stays set and later
      // commands still carry it.
      Transaction = null;
    }

    public virtual void RollBackTransaction() {
      if (Transaction == null) return;

      Transaction.Rollback();
      Transaction = null;
    }
    #endregion

    //////////////////////////////////////////////////////////////////////////////
    #region Uility
 
    protected List<DbCommand> CommandsToDispose
    {
      get { return mCommandsToDispose; }
    }

    /// <summary>
    /// Must always return a name. If no name supplied the url path or the
    /// current time is used as name.
    /// </summary>
    public virtual string Name
    {
      get
      {
        // The fallback is returned, not stored, so a connection by server name still gets no
        // InitialCatalog.
        if (string.IsNullOrEmpty(mDatabaseName))
          return mSourceUrl == null ? System.DateTime.Now.ToString() : SourceUrl.ToFileSystemPath();
        return mDatabaseName;
      }
      set
      {
        mDatabaseName = value;
      }
    }

    private static string EscapeIdentifier(string name)
    {
      // Doubles closing brackets, e.g. a]b gives a]]b. Null is passed through unchanged.
      return name == null ? null : name.Replace("]", "]]");
    }
    #endregion
 
    //////////////////////////////////////////////////////////////////////////////
    #region Constructors
    // Construct from xml doc in which case we need to find the db file.
    public DatabaseWrapper(XmlDocument doc) {
      string dbName = XmlNodeWrapper.GetAttributeString(doc.DocumentElement, "Database", null);
      IUrl docUrl = new Url(doc.BaseURI);
      if (dbName != null) {
        // The Database attribute is resolved against the folder of the XML document.
        mSourceUrl = new Url(docUrl.ToFolder(), dbName);
        mDatabaseName = mSourceUrl.ToFileSystemPath();
      }

      // A local instance must exist even when the document names no database.
      IList<SqlServerInfo> instances = SqlHelpers.GetSqlServerLocalInstances();
      if (instances.Count < 1)
        throw new ApplicationException(LocalizedStrings.Get(2, "No SQL Express instances were found on this computer."));

      mServerName = instances[0].ServerName;
      mTransaction = null;
    }

    /// <summary>
    /// Create a database wrapper for the named server and local database file.
    /// </summary>
    /// <param name="server"></param>
    /// <param name="mdb"></param>
    public DatabaseWrapper(string server, IUrl mdb) {
      mSourceUrl = mdb;
      mTransaction = null;
      mServerName = server;
    }

    public DatabaseWrapper(IUrl mdb) {
      mSourceUrl = mdb;
      mTransaction = null;
    }

    /// <summary>
    /// Create a database wrapper for the named server and named database.
    /// </summary>
    /// <param name="sname"></param>
    /// <param name="dbname"></param>
    public DatabaseWrapper(string sname, string dbname) {
      mServerName = sname;
      mDatabaseName = dbname;
      mTransaction = null;
    }

    public DatabaseWrapper(string sname, string dbname, string username, string password) {
      mServerName = sname;
      mDatabaseName = dbname;
      mUser = username;
      mPassword = password;
      // A SQL login is used only when both user name and password are non-empty; otherwise
      // integrated security stays on.
      if ((username != null && username.Length > 0) && (password != null && password.Length > 0))
        mLoginSecure = false;
      mTransaction = null;
    }

    public DatabaseWrapper(ExecContext execContext, string server, string database, string username, string password) 
      : this(server, database, username, password)
    {
      ExecContext = execContext;
    }

    /// <summary>
    /// Create a database wrapper for the named server and named database.
    /// </summary>
    /// <param name="exe"></param>
    /// <param name="sname"></param>
    /// <param name="dbname"></param>
    public DatabaseWrapper(ExecContext exe, string sname, string dbname) {
      ExecContext = exe;
      mServerName = sname;
      mDatabaseName = dbname;
      mTransaction = null;
    }

    /// <summary>
    /// The destructor...
    /// </summary>
    ~DatabaseWrapper() {
      Dispose(false);
    }
    #endregion
    
    //////////////////////////////////////////////////////////////////////////////
    #region Properties
    public System.Data.Common.DbConnection Connection {
      get { return mConnection; }
    }

    public bool IsOpen {
      // Connecting, Broken and Executing states all count as not open.
      get { return mConnection != null && mConnection.State == ConnectionState.Open; }
    }

    #endregion

    //////////////////////////////////////////////////////////////////////////////
    #region Object Code
    public object SafeUpdateValue(object x)
    {
      if (x == null) return DBNull.Value;
      return x;
    }

    protected virtual int GetLastIdentity() {
      int retVal = -1;
      lock (Connection) {
        using (DbCommand cmd = CreateCommand()) {
          cmd.Connection = mConnection;
          cmd.CommandType = CommandType.Text;
          // @@IDENTITY returns the last identity generated on this connection in any scope,
          // including values generated by triggers.
          cmd.CommandText = "SELECT @@IDENTITY";
          retVal = SqlHelpers.GetValueInt(cmd.ExecuteScalar(), 0);
        }
      }
      return retVal;
    }

    public override string ToString() {
      return string.Format("{0} on {1}", Name, ServerName);
    }

    /// <summary>
    /// The database name is formatted in as a bracketed identifier, while the table name goes in as
    /// a parameter. xtype U means a user table.
    /// </summary>
    private static readonly string smCheckTableExistsScript = "SELECT 1 FROM [{0}].dbo.sysobjects WHERE name=@tableName AND xtype = 'U'";

    public bool CheckTableExists(string tableName)
    {
      // Unlike the XML helpers, this requires an open connection.
      if (!IsOpen)
        throw new SqlKitException(LocalizedStrings.Get(3, "Not connected"));

      bool retVal = false;
      using (DbCommand cmd = CreateCommand())
      {
        cmd.CommandText = String.Format(smCheckTableExistsScript, EscapeIdentifier(Name));
        AddWithValue(cmd, "@tableName", tableName);
        object result = cmd.ExecuteScalar();
        // ExecuteScalar returns null when no row matches, so any row means the table exists.
        retVal = !(result == null);
      }
      return retVal;
    }

    /// <summary>
    /// This method does not work unless the column names in the datatable is identical to column names in sql server table.
    /// </summary>
    /// <param name="dataTable"></param>
    /// <returns></returns>
    public int SqlInsert(DataTable dataTable)
    {
      // Collect list of column names.
      List<string> tableList = new List<string>();
      foreach (DataColumn item in dataTable.Columns)
        tableList.Add(item.ColumnName);

      int rowsAffected = 0;
      using (DbDataAdapter da = CreateAdapter())
      {
        DataTableMapping tableMapping = new DataTableMapping();
        // Update(DataTable) looks the mapping up by DataSetTable, which matches the DataTable's
        // own name.
        tableMapping.SourceTable = "Table";
        tableMapping.DataSetTable = dataTable.TableName;

        // Parameter preparation
        lock (Connection)
        {
          da.TableMappings.Add(tableMapping);
          // Created through CreateCommand, so the inserts join any pending Transaction.
          da.InsertCommand = CreateCommand();
          da.InsertCommand.Connection = mConnection;
          da.InsertCommand.CommandType = CommandType.Text;

          StringBuilder commandLine = new StringBuilder();
          // The target table is the DataTable's TableName, bracketed and escaped.
          commandLine.AppendFormat("INSERT INTO [{0}] (", EscapeIdentifier(tableMapping.DataSetTable));

          // Build insert command.
          bool firstTime = true;
          int paramIndex = 0;
          foreach (string col in tableList)
          {
            if (firstTime)
            {
              firstTime = false;
              commandLine.AppendFormat("[{0}]", EscapeIdentifier(col));
            }
            else
            {
              commandLine.AppendFormat(", [{0}]", EscapeIdentifier(col));
            }
            tableMapping.ColumnMappings.Add(col, col);

            DbParameter param = da.InsertCommand.CreateParameter();
            // Parameters are numbered in column order. The VALUES loop below uses the same order,
            // so both lists line up, e.g. columns Id, Name give INSERT INTO [T] ([Id], [Name])
            // VALUES (@p0, @p1).
            param.ParameterName = ("@p" + paramIndex++);
            // SourceColumn makes the adapter copy each row's value for this column into the
            // parameter.
            param.SourceColumn = col;
            da.InsertCommand.Parameters.Add(param);
          }
          commandLine.Append(") VALUES (");
          // Add values.
          firstTime = true;
          paramIndex = 0;
          foreach (string col in tableList)
          {
            if (firstTime)
            {
              firstTime = false;
              commandLine.AppendFormat("@p{0}", paramIndex++);
            }
            else
            {
              commandLine.AppendFormat(", @p{0}", paramIndex++);
            }
          }
          commandLine.Append(")");

          da.InsertCommand.CommandText = commandLine.ToString();
          // Only Added rows are inserted, and they are accepted afterwards, so a second call
          // inserts nothing. Modified or Deleted rows make Update throw, because no update or
          // delete command is set. An empty table returns 0.
          rowsAffected = da.Update(dataTable);
        } // lock (mConnection)
      }
      return rowsAffected;
    }
    #endregion
  }
}

/*
 * Adapts the generic database wrapper to SQLite. Connections are built from the source URL with
 * WAL journaling and normal sync. Identities come from the connection's last inserted row id, or
 * from a column's MAX plus one. Exceptions count as fatal when their result code shows a full
 * database.
 */
using System;
using System.Data.Common;
using System.Data.SQLite;

using TELTATRO.CoreKit;
using TELTATRO.SqlKit;

namespace Data.SQLiteKit {

	public class SQLiteDatabaseWrapper : DatabaseWrapper {

		private const int SqliteFull = 13; // SQLITE_FULL

		public SQLiteDatabaseWrapper(IUrl url) : base(url) {
			CommandTimeout = 0; // no command timeout in sqlite
		}

		public void ClearConnectionPool() {
		}

		public override DbConnection CreateConnection() {
			SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder {
				DataSource = SourceUrl.ToFileSystemPath(),
				JournalMode = SQLiteJournalModeEnum.Wal,
				SyncMode = SynchronizationModes.Normal
			};

			// The constructor overload that takes a boolean is used only for network paths.
			if (SourceUrl.IsNetworkPath)
				return new SQLiteConnection(builder.ToString(), true);
			else
				return new SQLiteConnection(builder.ToString());
		}

		public override string ToString() {
			return String.Format("{0}", SourceUrl.ToUIString());
		}

		protected override int GetLastIdentity() {
			return GetLastIdentity(Connection);
		}

		public int GetLastIdentity(DbConnection conn) {
			// in SQLite, this function is to be executed only after an
			// INSERT command is done.
			if (conn == null)
				throw new ArgumentNullException(nameof(conn));
			// The 64-bit row id is cast to int.
			return (int)(conn as SQLiteConnection).LastInsertRowId;
		}

		protected int GetNextIdentity(string table, string col, int defVal) {
			int result = -1;
			lock (Connection) {
				using (DbCommand cmd = CreateCommand(String.Format("SELECT MAX({0}) FROM {1}", col, table), Connection)) {
					object obj = cmd.ExecuteScalar();
					// An empty table gives NULL from MAX, so defVal is returned; a maximum of 7
					// yields 8.
					result = (obj == DBNull.Value) ? defVal : Convert.ToInt32(obj) + 1;
				}
			}
			return result;
		}

		public bool IsFatalException(Exception ex) {
			// The first SQLiteException in the inner-exception chain decides the result; if none
			// is found, the method returns false.
			for (Exception inner = ex; inner != null; inner = inner.InnerException) {
				if (inner is SQLiteException sqlex)
					return IsFatalResultCode((int)sqlex.ResultCode);
			}
			return false;
		}

		private static bool IsFatalResultCode(int resultCode) {
			// Extended SQLite result codes contain the primary result code
			// in the lowest byte.
			return (resultCode & 0xff) == SqliteFull;
		}

	}
}

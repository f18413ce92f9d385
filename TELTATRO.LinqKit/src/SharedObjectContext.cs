/*
 * Extends ObjectContext with a reference count and a stale flag, both reset by every constructor
 * through Init, and neither changed elsewhere here. It also exposes a key derived from the
 * connection string and a helper that deletes every row of a named table.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.OleDb;

namespace TELTATRO.LinqKit
{
    /// <summary>
    /// A reference counted, shared Object Context
    /// </summary>
    public class SharedObjectContext : ObjectContext
    {
        public bool IsStale { get; set; }
        public int RefCount { get; set; }

        /// <summary>
        /// Hashes the connection string and formats it as lowercase hex, so equal connection
        /// strings give equal keys.
        /// </summary>
        public string Key { get { return Connection.ConnectionString.GetHashCode().ToString("x"); } }

        public SharedObjectContext(string fileOrServerOrConnection)
            : base(fileOrServerOrConnection)
        {
            Init();
        }

        public SharedObjectContext(string fileOrServerOrConnection, string table)
            : base(fileOrServerOrConnection, table)
        {
            Init();
        }

        public SharedObjectContext(EntityConnection connection, string table)
            : base(connection, table)
        {
            Init();
        }

        private void Init()
        {
            RefCount = 0;
            IsStale = false;
        }

        public virtual void ClearTableData(string tableName)
        {
            // Doubling ']' escapes it inside the bracketed identifier, so "a]b" becomes [a]]b].
            string quotedName = (tableName ?? string.Empty).Replace("]", "]]");
            ExecuteStoreCommand(string.Format("DELETE FROM [{0}]", quotedName));
        }

    }

}

namespace TELTATRO.LinqKit.DataContext
{
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class SharedDataContext : DataContext
    {
        /// <summary>Defined when a change has been seen on an underlying file.</summary>
        public bool IsStale { get; set; }

        /// <summary>Reference count.</summary>
        public int RefCount { get; set; }

        private string mKey;

        /// <summary>The hashed key currently associated with the data context.</summary>
        public string Key
        {
            get
            {
                // The key depends only on the connection string, so contexts over the same string
                // share one key. It matches ContextKey in the wrapper, which lets the wrapper
                // remove a context from its cache by this key. It is taken when the context is
                // made, so it can still be read once the context is disposed.
                return mKey;
            }
        }

        public SharedDataContext(string fileOrServerOrConnection)
            : base(fileOrServerOrConnection)
        {
            Init();
        }

        public SharedDataContext(IDbConnection connection)
            : base(connection)
        {
            Init();
        }

        public SharedDataContext(string fileOrServerOrConnection, MappingSource mapping)
            : base(fileOrServerOrConnection, mapping)
        {
            Init();
        }

        public SharedDataContext(IDbConnection connection, MappingSource mapping)
            : base(connection, mapping)
        {
            Init();
        }

        private void Init()
        {
            // A new context starts with no holders. Callers that share it raise the count
            // themselves.
            RefCount = 0;
            IsStale = false;
            mKey = Connection.ConnectionString.GetHashCode().ToString("x");
        }

        /// <summary>
        /// Clears all the data in the underlying table.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        public virtual void ClearTableData(string tableName)
        {
            // Doubling any closing bracket keeps the name inside one bracketed identifier, so
            // "a]b" becomes [a]]b]. A null name passes through and formats as an empty identifier.
            var quotedName = tableName == null ? tableName : tableName.Replace("]", "]]");
            this.ExecuteCommand(string.Format("DELETE FROM [{0}]", quotedName));
        }
    }
}

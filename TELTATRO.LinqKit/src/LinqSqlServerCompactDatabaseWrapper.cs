namespace TELTATRO.LinqKit
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlServerCe;
    using System.Diagnostics.CodeAnalysis;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Resources;
    using TELTATRO.CoreKit;
    using TELTATRO.SqlServerCompactKit;
    using TELTATRO.LinqKit.DataContext;

    public class LinqSqlServerCompactDatabaseWrapper : SqlServerCompactDatabaseWrapper
    {
        #region Private properties

        /// <summary>Stores the data contexts.</summary>
        private static Dictionary<string, SharedDataContext> smDataContexts = new Dictionary<string, SharedDataContext>();

        /// <summary>The non thread safe data context where sharing is not active.</summary>
        private SharedDataContext mDataContext;

        /// <summary>Defines how data contexts are shared.</summary>
        /// <value>true if a a shared data context is used.</value>
        public bool ShareDataContexts { get; set; }

        /// <summary>A string key to identify the current data context.</summary>
        /// <value>The hashed key.</value>
        public string ContextKey
        {
            get
            {
                string key = null;
                if (Connection != null)
                {
                    key = Connection.ConnectionString.GetHashCode().ToString("x");
                }
                return key;
            }
        }


        /// <summary>Returns the data contexts.</summary>
        private static Dictionary<string, SharedDataContext> DataContexts
        {
            get
            {
                if (smDataContexts == null)
                {
                    smDataContexts = new Dictionary<string, SharedDataContext>();
                }
                return smDataContexts;
            }
        }
        #endregion

        #region Protected methods 

        /// <summary>
        /// Closes an open data context.
        /// </summary>
        protected void CloseDataContext()
        {
            lock (DataContexts)
            {
                if (mDataContext != null)
                {
                    var close = false;
                    if (ShareDataContexts)
                    {
                        // A stale context replaced in the cache handed its count on to the one
                        // cached now, so that one is counted down.
                        SharedDataContext current;
                        if (mDataContext.IsStale && DataContexts.TryGetValue(mDataContext.Key, out current))
                        {
                            mDataContext = current;
                        }
                        // When the count reaches zero the context is removed from the cache and
                        // disposed. If the count was already zero, for example when it was only
                        // read through DataContext, it goes negative and the context stays cached.
                        mDataContext.RefCount--;
                        if (mDataContext.RefCount == 0)
                        {
                            DataContexts.Remove(mDataContext.Key);
                            close = true;
                        }
                    }
                    else
                    {
                        close = true;
                    }
                    if (close)
                    {
                        try
                        {
                            // Any error from Dispose is swallowed, and the field is cleared in
                            // every case, so a later Connect builds a fresh context.
                            mDataContext.Dispose();
                        }
                        catch (Exception)
                        {
                            //Just ignore
                        }
                        finally
                        {
                            mDataContext = null;
                        }
                    }
                    // This wrapper lets go of a context that others still hold as well, so a second
                    // Close does not count it down again and a later Connect joins it afresh.
                    mDataContext = null;
                }
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Creates a new data context.
        /// </summary>
        /// <returns>Returns a new data context.</returns>
        public virtual SharedDataContext CreateDataContext()
        {
            return new SharedDataContext(Connection);
        }

        #region DataContext Management

        /// <summary>
        /// Gets the data context.
        /// </summary>
        /// <value>The data context.</value>
        [Browsable(false)]
        public SharedDataContext DataContext
        {
            get
            {
                // Without sharing, this wrapper's own context (from Connect, SetDataContext or
                // RenewDataContext) is returned; the cache serves sharing wrappers only.
                if (!ShareDataContexts)
                {
                    return mDataContext;
                }
                var key = ContextKey;
                if (key == null)
                {
                    return null;
                }

                lock (DataContexts)
                {
                    // A sharing wrapper points at the cached context for its connection string.
                    if (!DataContexts.TryGetValue(key, out mDataContext))
                    {
                        // A context created here starts at a count of zero. Only
                        // CreateSharedDataContext raises it, so a context reached only through
                        // this property is never counted.
                        mDataContext = CreateDataContext();
                        DataContexts.Add(key, mDataContext);
                    }
                    else if (mDataContext.IsStale)
                    {
                        //Reset the data context if a stale context has been found
                        var refCount = mDataContext.RefCount;
                        mDataContext.Dispose();
                        mDataContext = CreateDataContext();
                        mDataContext.RefCount = refCount;
                        DataContexts[mDataContext.Key] = mDataContext;
                    }
                }
                return mDataContext;
            }
        }

        /// <summary>
        /// Creates a data context from the current connection unless sharing of data connections is on
        /// in which case it tries to use an existing data context if available.
        /// </summary>
        /// <returns>The shared data context.</returns>
        public SharedDataContext CreateSharedDataContext()
        {
            if (!ShareDataContexts)
            {
                // Without sharing, each call returns a new context that nothing here tracks. The
                // caller owns it and must dispose it.
                return CreateDataContext();
            }
            else
            {
                var sharedContext = DataContext;
                // The property can return null when there is no connection, and this line then
                // throws a NullReferenceException.
                sharedContext.RefCount++;
                return sharedContext;
            }
        }

        /// <summary>
        /// Resets the current data context if sharing is not active.  This will occur 
        /// after a transaction rollback.
        /// </summary>
        public void RenewDataContext()
        {
            if (ShareDataContexts)
            {
                throw new InvalidOperationException(S.Get(1, "Shared DataContexts cannot be renewed."));
            }

            // Only the context stored in this instance is disposed. Contexts handed out earlier by
            // CreateSharedDataContext are left alone.
            if (mDataContext != null)
            {
                mDataContext.Dispose();
            }

            SetDataContext(CreateDataContext());
        }

        /// <summary>
        /// Sets the data context using an predefined one.
        /// </summary>
        /// <param name="dc">The data context.</param>
        /// <exception cref="InvalidOperationException">If sharing data context is active.</exception>
        public virtual void SetDataContext(SharedDataContext dc)
        {
            if (ShareDataContexts)
            {
                throw new InvalidOperationException(S.Get(2, "Shared DataContexts cannot be set."));
            }

            mDataContext = dc;
        }

        #endregion

        #region Transactions

        /// <summary>
        /// Begins a transaction and associates it with the current data context.
        /// </summary>
        /// <returns>The transaction.</returns>
        public override DbTransaction BeginTransaction()
        {
            // A null from the base means no transaction was started, so the context is left
            // unbound.
            if (base.BeginTransaction() == null)
            {
                return null;
            }
            // LINQ to SQL commands must run in the transaction open on the connection, so the
            // context is bound to it here.
            DataContext.Transaction = Transaction;
            return Transaction;
        }

        /// <summary>
        /// Commits the current transaction and detaches it from the current data context.
        /// </summary>
        public override void CommitTransaction()
        {
            if (Transaction == null)
            {
                return;
            }
            base.CommitTransaction();
            // The context is detached only after the commit, because a context still bound to a
            // finished transaction would fail on its next command.
            this.DataContext.Transaction = null;
        }

        /// <summary>
        /// Rolls back the current transaction.
        /// </summary>
        public override void RollBackTransaction()
        {
            if (Transaction == null)
            {
                return;
            }
            base.RollBackTransaction();
            this.DataContext.Transaction = null;
        }

        #endregion
        #endregion

        #region Constructors
        public LinqSqlServerCompactDatabaseWrapper(IUrl url)
            : base(url)
        {
        }
        #endregion

        #region Database connections
        /// <summary>
        /// Closes an open SQL server compact database.
        /// </summary>
        public override void Close()
        {
            // The connection is closed first, then this instance releases its reference to the
            // context. A shared context is disposed only when its count reaches zero.
            base.Close();
            CloseDataContext();
        }

        /// <summary>
        /// Connects to the underlying database and builds a data context.  If no data context
        /// has been explicitly bound then it creates one for the current class instance.
        /// </summary>
        public override void Connect()
        {
            // A context that is already bound, whether set or shared, makes Connect do nothing,
            // including opening the connection.
            if (mDataContext == null)
            {
                if (!IsOpen)
                {
                    if (mConnection == null)
                    {
                        mConnection = CreateConnection();
                    }
                    if (mConnection.State == ConnectionState.Closed)
                    {
                        //Automatic upgrade of SQL Server CE files
                        try
                        {
                            mConnection.Open();
                        }
                        catch (SqlCeInvalidDatabaseFormatException)
                        {
                            var engine = new SqlCeEngine();
                            engine.LocalConnectionString = mConnection.ConnectionString;
                            engine.Upgrade();
                            engine.Dispose();
                            mConnection.Open();
                        }
                    }
                }
                base.Connect();
                //Create the DataContext as well
                mDataContext = CreateSharedDataContext();
            }
        }
        #endregion
    }
}

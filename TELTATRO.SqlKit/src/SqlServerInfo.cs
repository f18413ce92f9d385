/*
 * Holds a SQL Server instance name and whether that instance is local or on the network, with
 * ordering by name. The one-argument constructor finds the location by passing the host part of
 * the name to SqlHelpers.IsLocal.
 */
using System;

namespace TELTATRO.SqlKit
{
#region SqlServerInfo

    public struct SqlServerInfo : IComparable<SqlServerInfo>
    {
        private string mServerName;
        private SqlServerLocation mServerLocation;

        public string ServerName
        {
            get
            {
                return mServerName;
            }
        }
        public SqlServerLocation ServerLocation
        {
            get
            {
                return mServerLocation;
            }
        }

        public SqlServerInfo(string serverName, SqlServerLocation serverLocation)
        {
            mServerName = serverName;
            mServerLocation = serverLocation;
        }
        public SqlServerInfo(string serverName)
        {
            mServerName = serverName;
            //p.e. MACBOOK\\WINDOWS
            string[] nameParts = serverName.Split(new char[]{'\\'});
            // For "MACBOOK\WINDOWS" the host part is "MACBOOK". A name without a backslash is
            // checked whole. Unknown is never assigned here.
            if (SqlHelpers.IsLocal(nameParts[0]))
                mServerLocation = SqlServerLocation.Local;
            else
                mServerLocation = SqlServerLocation.Network;
        }

        #region IComparable<SqlServerInfo> Members

        public int CompareTo(SqlServerInfo other)
        {
            // This uses culture-sensitive string comparison, and a null ServerName on this side
            // throws.
            return this.ServerName.CompareTo(other.ServerName);
        }

        #endregion
    }
#endregion
}

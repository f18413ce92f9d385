/*
 * Reads typed column values from a DbDataReader held since construction, and returns a
 * caller-given default instead of the value when the column holds a database null. Each
 * one-argument overload forwards to its two-argument form with a fixed default: DateTime.MinValue,
 * null or 0.
 */
using System;
using System.Data.Common;

namespace TELTATRO.SqlKit
{
    public class DbDataReaderWrapper : CoreKit.Controller
    {
        protected DbDataReader mDataReader;

        public DbDataReaderWrapper(DbDataReader r)
        {
            // The reader is not checked for null here, and every getter reads its current row.
            mDataReader = r;
        }

        public DateTime GetDateTime(int i)
        {
            return GetDateTime(i, DateTime.MinValue);
        }
        public DateTime GetDateTime(int i, DateTime defValue)
        {
            if (mDataReader.IsDBNull(i)) return defValue;
            return mDataReader.GetDateTime(i);
        }
        public int GetInt(int i, int defValue)
        {
            if (mDataReader.IsDBNull(i)) return defValue;
            return mDataReader.GetInt32(i);
        }
        public string GetString(int i, string defValue)
        {
            if (mDataReader.IsDBNull(i)) return defValue;
            return mDataReader.GetString(i);
        }

        public string GetString(int i)
        {
            return GetString(i, null);
        }
        public int GetInt(int i)
        {
            return GetInt(i, 0);
        }
    }
}

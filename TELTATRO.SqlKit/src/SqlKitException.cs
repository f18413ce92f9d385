/*
 * Exception that carries only a message string.
 */
using System;

namespace TELTATRO.SqlKit
{
    public class SqlKitException : Exception
    {
        public SqlKitException(string msg)
            : base(msg)
        {
        }
    }
}

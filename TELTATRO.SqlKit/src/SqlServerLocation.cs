/*
 * Gives where an SQL Server instance runs. Unknown is the default value, 0.
 */
namespace TELTATRO.SqlKit
{
    public enum SqlServerLocation
    {
        Unknown,
        Local,
        //from network
        Network
    }
}

using System.Data.Common;
using System.Data.SqlServerCe;
using TELTATRO.CoreKit;
using TELTATRO.SqlKit;

namespace TELTATRO.SqlServerCompactKit {
  /// <summary>
  /// A DatabaseWrapper on a SQL Server Compact (.sdf) file.
  /// </summary>
  public class SqlServerCompactDatabaseWrapper : DatabaseWrapper {
    public SqlServerCompactDatabaseWrapper(IUrl url) : base(url) {
    }

    public override DbConnection CreateConnection() {
      return new SqlCeConnection("Data Source=" + SourceUrl.ToFileSystemPath());
    }
  }
}

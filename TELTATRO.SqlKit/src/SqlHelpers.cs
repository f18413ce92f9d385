using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace TELTATRO.SqlKit {
  public static class SqlHelpers {
    /// <summary>
    /// Where SQL Server setup lists the instances installed on this machine.
    /// </summary>
    private const string cmInstancesKey = @"SOFTWARE\Microsoft\Microsoft SQL Server";

    /// <summary>
    /// True for the names that mean this machine: ".", "(local)", "localhost" and its own name.
    /// </summary>
    public static bool IsLocal(string host) {
      return host == "." || string.Equals(host, "(local)", StringComparison.OrdinalIgnoreCase)
        || string.Equals(host, "localhost", StringComparison.OrdinalIgnoreCase)
        || string.Equals(host, Environment.MachineName, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// The SQL Server instances installed on this machine, as server names ("MACHINE" for the
    /// default instance, "MACHINE\NAME" for a named one), sorted by name.
    /// </summary>
    public static IList<SqlServerInfo> GetSqlServerLocalInstances() {
      List<SqlServerInfo> instances = new List<SqlServerInfo>();
      using (RegistryKey key = Registry.LocalMachine.OpenSubKey(cmInstancesKey)) {
        string[] names = key == null ? null : key.GetValue("InstalledInstances") as string[];
        foreach (string name in names ?? new string[0]) {
          string server = name.Equals("MSSQLSERVER", StringComparison.OrdinalIgnoreCase) ? Environment.MachineName : Environment.MachineName + "\\" + name;
          instances.Add(new SqlServerInfo(server, SqlServerLocation.Local));
        }
      }
      instances.Sort();
      return instances;
    }

    /// <summary>
    /// A scalar as an int; defValue for null and DBNull.
    /// </summary>
    public static int GetValueInt(object value, int defValue) {
      if (value == null || value is DBNull)
        return defValue;
      return Convert.ToInt32(value);
    }
  }
}

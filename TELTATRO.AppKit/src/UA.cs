using System.Diagnostics;

namespace TELTATRO.AppKit {
  /// <summary>
  /// User assistance: reports for the user.
  /// </summary>
  public static class UA {
    /// <summary>
    /// Hands the report to the program's trace listeners; it never waits for the user, so any
    /// thread may call it.
    /// </summary>
    public static void ReportException(string report) {
      Trace.TraceError(report);
    }
  }
}

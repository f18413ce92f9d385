/*
 * Shared job state for a worker: a volatile abort flag that ThrowOnAborted checks, a progress
 * value and maximum pair, and the last caught exception kept for reporting.
 */
using System;
using System.Diagnostics;

namespace TELTATRO.CoreKit {
  /// <summary>
  /// Carries logging, progress, abort and the last caught exception of a job. Log lines go to the
  /// program's trace listeners.
  /// </summary>
  public class ExecContext {
    /// <summary>
    /// It is volatile so that an Abort from another thread is seen by the worker's next
    /// ThrowOnAborted.
    /// </summary>
    private volatile bool mAborted;
    private int mProgress2;
    private int mProgress2Maximum;
    private Exception mLastException;

    public int Progress2 {
      get { return mProgress2; }
    }

    public int Progress2Maximum {
      get { return mProgress2Maximum; }
    }

    public Exception LastException {
      get { return mLastException; }
      set { mLastException = value; }
    }

    public string LastExceptionString {
      // Empty, not null, when no exception is stored.
      get { return mLastException == null ? "" : mLastException.Message; }
    }

    public void LogStandard(string format, params object[] args) {
      // Without args the format is written as it is, so braces in plain text do not make
      // string.Format throw.
      Trace.WriteLine(args.Length == 0 ? format : string.Format(format, args));
    }

    public void SetProgress2(int value, int maximum) {
      mProgress2 = value;
      mProgress2Maximum = maximum;
    }

    public void IncProgress2(int step) {
      mProgress2 += step;
    }

    public void Abort() {
      mAborted = true;
    }

    public void ThrowOnAborted() {
      if (mAborted)
        throw new OperationCanceledException();
    }
  }
}

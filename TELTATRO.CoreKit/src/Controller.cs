namespace TELTATRO.CoreKit {
  /// <summary>
  /// Base class of the kits' workers: each one logs, reports progress and is aborted through its
  /// ExecContext.
  /// </summary>
  public class Controller {
    private ExecContext mExecContext = new ExecContext();

    public ExecContext ExecContext {
      get { return mExecContext; }
      set { mExecContext = value; }
    }
  }
}

using System.Collections;
using System.Configuration.Install;

namespace TELTATRO.CustomInstallerKit {
  /// <summary>
  /// Base of the products' installers: each step of the install utility is handed on to the
  /// matching DoXxx with the saved state.
  /// </summary>
  public abstract class CustomInstaller : Installer {
    private bool mVerbose;

    public abstract string ProductRegistryRoot { get; }
    public abstract string RegistryRoot { get; }
    public abstract string Title { get; }
    public abstract string ApplicationExecutable { get; }

    public bool Verbose {
      get { return mVerbose; }
      set { mVerbose = value; }
    }

    protected abstract void DoInstall(IDictionary savedState);
    protected abstract void DoCommit(IDictionary savedState);
    protected abstract void DoRollback(IDictionary savedState);
    protected abstract void DoUninstall(IDictionary savedState);

    public override void Install(IDictionary stateSaver) {
      base.Install(stateSaver);
      DoInstall(stateSaver);
    }

    public override void Commit(IDictionary savedState) {
      base.Commit(savedState);
      DoCommit(savedState);
    }

    public override void Rollback(IDictionary savedState) {
      base.Rollback(savedState);
      DoRollback(savedState);
    }

    public override void Uninstall(IDictionary savedState) {
      base.Uninstall(savedState);
      DoUninstall(savedState);
    }

    /// <summary>
    /// Writes a line to the install context's log.
    /// </summary>
    protected void LogLine(string line) {
      Context.LogMessage(line);
    }
  }
}

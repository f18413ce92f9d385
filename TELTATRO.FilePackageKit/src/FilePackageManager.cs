namespace TELTATRO.FilePackageKit {
  /// <summary>
  /// Keeps count of the opens of shared (global) packages.
  /// </summary>
  public class FilePackageManager {
    private static readonly FilePackageManager smShared = new FilePackageManager();

    public static FilePackageManager Shared {
      get { return smShared; }
    }

    public void ClosePackage(FilePackage package) {
      lock (this) {
        package.OpenCount--;
      }
    }
  }
}

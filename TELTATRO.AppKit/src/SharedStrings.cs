using TELTATRO.CoreKit;

namespace TELTATRO.AppKit {
  /// <summary>
  /// Strings that every dialog uses.
  /// </summary>
  public abstract class SharedStrings : StringManager {
    public static string DialogCancel {
      get { return Get(typeof(SharedStrings), 1, "Cancel"); }
    }
  }
}

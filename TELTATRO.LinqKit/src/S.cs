using TELTATRO.CoreKit;

namespace TELTATRO.LinqKit {
  /// <summary>
  /// This assembly's strings; its type is the lookup key.
  /// </summary>
  internal abstract class S : StringManager {
    public static string Get(int id, string s) {
      return StringManager.Get(typeof(S), id, s);
    }
  }
}

namespace TELTATRO.SqlKit {
  /// <summary>
  /// A wrapper around one database connection; DatabaseWrapper implements it.
  /// </summary>
  public interface IDatabaseWrapper {
  }
}

namespace TELTATRO.FilePackageKit {
  /// <summary>
  /// What ExtractTo does with a resource file already on disk.
  /// </summary>
  public enum DeleteOldAction {
    KeepExisting,
    DoNotKeepExisting
  }
}

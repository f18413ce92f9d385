using Microsoft.Win32;

namespace TELTATRO.CoreKit {
  public static class Registry {
    /// <summary>
    /// Registers extension (without its dot) for progId, which is described by description, in the
    /// registry's classes root.
    /// </summary>
    public static void RegisterFileExtension(string extension, string progId, string description) {
      using (RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("." + extension.TrimStart('.')))
        key.SetValue("", progId);
      using (RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(progId))
        key.SetValue("", description);
    }

    /// <summary>
    /// Removes what RegisterFileExtension wrote for extension and progId; keys already gone are
    /// passed over.
    /// </summary>
    public static void UnregisterFileExtension(string extension, string progId) {
      Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("." + extension.TrimStart('.'), false);
      Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(progId, false);
    }
  }
}

/*
 * Tests a help-viewer custom installer against the real registry class root and a temporary
 * install directory. The constructor and Dispose both delete the two registry keys, so no test
 * sees another's registration. Installer() writes a state file and sets the assembly path in the
 * context. The tests then drive Install, Rollback, Commit and Uninstall in turn, checking the
 * registry default values and whether the state file survives.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using Microsoft.Win32;
using TELTATRO.InstallHelpViewerKit;
using Xunit;

namespace Tests {
  public class InstallHelpViewerKitTests : IDisposable {
    /// <summary>
    /// Each test instance gets its own folder, because the N format gives 32 hex digits without
    /// dashes.
    /// </summary>
    readonly string mDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Help" + Guid.NewGuid().ToString("N"))).FullName;

    public InstallHelpViewerKitTests() {
      Unregister();
    }

    public void Dispose() {
      Directory.Delete(mDir, true);
      Unregister();
    }

    static void Unregister() {
      // The false argument makes deletion do nothing when the key is absent, so cleanup also works
      // before anything was installed.
      Registry.ClassesRoot.DeleteSubKeyTree(".mchelp", false);
      Registry.ClassesRoot.DeleteSubKeyTree("TELTATRO.DotNetHelpSystem", false);
    }

    string StateFile {
      get { return Path.Combine(mDir, "TELTATRO.InstallHelpViewerKit.InstallState"); }
    }

    /// <summary>
    /// Does the install utility's part: the context with the assembly's path (set directly, since
    /// Mono's InstallContext lowercases the values it parses).
    /// </summary>
    HelpViewerCustomInstaller Installer() {
      // The state file must exist before any installer step, because the tests check whether
      // Rollback keeps it and Commit removes it.
      File.WriteAllText(StateFile, "state");
      HelpViewerCustomInstaller installer = new HelpViewerCustomInstaller();
      installer.Context = new InstallContext();
      // The install directory is expected to be this path's folder, mDir, as the first test
      // asserts.
      installer.Context.Parameters["assemblypath"] = Path.Combine(mDir, "Kit.dll");
      return installer;
    }

    static string Registered(string key) {
      // Returns the key's default value, or null when the key is missing, which is how the tests
      // tell unregistered from registered.
      using (RegistryKey k = Registry.ClassesRoot.OpenSubKey(key))
        return k == null ? null : (string)k.GetValue("");
    }

    [Fact]
    public void CommitRegistersTheExtensionAndRemovesTheStateFile() {
      HelpViewerCustomInstaller installer = Installer();
      Assert.Equal(mDir, installer.InstallDirectory);
      IDictionary state = new Hashtable();
      installer.Install(state);
      // Rollback after Install must leave no extension mapping but keep the state file.
      installer.Rollback(state);
      Assert.Null(Registered(".mchelp"));
      Assert.True(File.Exists(StateFile));

      installer.Install(state);
      installer.Commit(state);
      Assert.Equal("TELTATRO.DotNetHelpSystem", Registered(".mchelp"));
      Assert.Equal("DotNetHelp", Registered("TELTATRO.DotNetHelpSystem"));
      Assert.False(File.Exists(StateFile));
    }

    [Fact]
    public void UninstallRemovesTheExtensionAndTheStateFileIfThere() {
      HelpViewerCustomInstaller installer = Installer();
      IDictionary state = new Hashtable();
      installer.Install(state);
      installer.Commit(state);
      // The file is recreated because Commit deleted it, and Uninstall must remove it again.
      File.WriteAllText(StateFile, "state");
      installer.Uninstall(state);
      Assert.Null(Registered(".mchelp"));
      Assert.Null(Registered("TELTATRO.DotNetHelpSystem"));
      Assert.False(File.Exists(StateFile));
      // A second Uninstall, with nothing registered and no state file, must not throw.
      installer.Uninstall(state);
    }
  }
}

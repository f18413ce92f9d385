/*
 * Registers the HelpViewer file-extension association when an installation is committed and
 * removes it on uninstall. Both steps then delete the kit's install-state file, which is looked up
 * next to the installer assembly. Install and rollback do nothing, so rollback has no registration
 * to undo.
 */
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Security.Principal;
using System.Configuration.Install;

using TELTATRO.CoreKit;
using TELTATRO.CustomInstallerKit;

namespace TELTATRO.InstallHelpViewerKit
{
    /// <summary>
    /// RunInstallerAttribute(true) marks this class to be run when the assembly is installed
    /// through the .NET installer tools.
    /// </summary>
    [RunInstaller(true)]
    public class HelpViewerCustomInstaller : CustomInstaller
    {
        #region Members...

        /// <summary>
        /// Cache for InstallDirectory; null means it has not been computed yet.
        /// </summary>
        private string mInstallDirectory;

        #endregion

        #region Public methods...

        public HelpViewerCustomInstaller()
            : base()
        {
            Verbose = false;
        }

        #endregion

        #region Public properties...

        public override string ProductRegistryRoot
        {
            get { return "HelpViewer"; }
        }

        public override string RegistryRoot
        {
            get { return "HelpViewerInstaller"; }
        }

        public override string Title
        {
            get { return "HelpViewer Installer"; }
        }

        public override string ApplicationExecutable
        {
            get { return "HelpViewer.exe"; }
        }

        public string InstallDirectory
        {
            get
            {
                // If the "AssemblyPath" parameter is missing, GetDirectoryName returns null, so
                // the lookup repeats on every read.
                if (mInstallDirectory == null)
                {
                    string AssemblyPath = Context.Parameters["AssemblyPath"];
                    // The parameter holds the full path of the installer assembly, so
                    // "C:\App\Kit.dll" gives "C:\App".
                    mInstallDirectory = Path.GetDirectoryName(AssemblyPath);
                }

                return mInstallDirectory;
            }
        }

        #endregion

        #region Protected methods...

        /// <summary>
        /// Registration runs at commit, after the install phase has finished.
        /// </summary>
        protected override void DoCommit(IDictionary savedState)
        {
            RunInstallScript();
        }

        protected override void DoInstall(IDictionary savedState)
        {
            // Nothing to do here.
        }

        protected override void DoRollback(IDictionary savedState)
        {
            // Nothing to do here.
        }

        protected override void DoUninstall(IDictionary savedState)
        {
            RunUninstallScript();
        }

        #endregion

        #region Script methods...

        protected void RunInstallScript()
        {
            LogLine("Registering file extensions...");
            HelpViewerFileExtensions.Install();
            // The state file is deleted only after the registry change, in both scripts.
            RemoveInstallStateFile();
        }

        protected void RunUninstallScript()
        {
            LogLine("Unregistering file extensions...");
            HelpViewerFileExtensions.Uninstall();
            RemoveInstallStateFile();
        }

        #endregion

        #region Cleanup methods...

        private void RemoveInstallStateFile()
        {
            Url InstallStateFileUrl = new Url(Path.Combine(InstallDirectory, @"TELTATRO.InstallHelpViewerKit.InstallState"));
            // The file is deleted only if it exists, so a missing file is not an error here.
            if (InstallStateFileUrl.DoesFileExist() == true)
            {
                FileSystem.Shared.TryDeleteFile(InstallStateFileUrl, true);
            }
        }

        #endregion
    }
}

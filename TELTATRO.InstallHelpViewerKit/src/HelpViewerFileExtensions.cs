using TELTATRO.CoreKit;
using System.Security;
using System.Security.Permissions;

namespace TELTATRO.InstallHelpViewerKit
{
    public abstract class HelpViewerFileExtensions
    {
        #region Protected/Internal methods...

        #region Public methods...

        public static void Install()
        {
            // Associates the "mchelp" extension with the viewer; runs only from the installer's
            // commit step, so a rolled-back install never registers it.
            Registry.RegisterFileExtension("mchelp", "TELTATRO.DotNetHelpSystem", "DotNetHelp");
        }

        /// <summary>
        /// Removes the association that Install made; runs from the installer's uninstall step.
        /// </summary>
        public static void Uninstall()
        {
            Registry.UnregisterFileExtension("mchelp", "TELTATRO.DotNetHelpSystem");
        }


        #endregion

        #endregion


    }
}

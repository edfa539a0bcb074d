using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Pelreria.VisualInstaller.Status;

namespace Pelreria.VisualInstaller
{
    /// <summary>
    /// Small helpers around the engine's status codes and actions.
    /// </summary>
    public static class LittleHelpers
    {
        /// <summary>
        /// An HRESULT succeeded when it is not negative, e.g. 0 (S_OK) or 3010 (restart required).
        /// </summary>
        public static bool Succeeded(int status)
        {
            return status >= 0;
        }

        /// <summary>
        /// The installation mode of a passive or silent run, which shows no page that would choose
        /// it; actions without a mode give Undefined.
        /// </summary>
        public static InstallationMode GetInstallModeForBurnActionPassiveAndSilentMode(LaunchAction action)
        {
            switch (action)
            {
                case LaunchAction.Install:
                    return InstallationMode.Install;
                case LaunchAction.Uninstall:
                    return InstallationMode.Uninstall;
                case LaunchAction.Repair:
                    return InstallationMode.Repair;
                case LaunchAction.Modify:
                    return InstallationMode.Modify;
                case LaunchAction.Layout:
                    return InstallationMode.Layout;
                case LaunchAction.UpdateReplace:
                case LaunchAction.UpdateReplaceEmbedded:
                    return InstallationMode.UpdateReplace;
                default:
                    return InstallationMode.Undefined;
            }
        }
    }
}

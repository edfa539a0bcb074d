using System;

namespace Pelreria.VisualInstaller.Status
{
    /// <summary>
    /// Unknown is declared first and is therefore zero, the default of an unset field.
    /// </summary>
    [Serializable]
    public enum BurnStates
    {
        Unknown,
        Detect,
        Plan,
        Apply,
        Complete
    }

    [Serializable]
    public enum Downloader
    {
        Unknown,
        BITS,
        WinINet
    }

    [Serializable]
    public enum InstallationMode
    {
        /// <summary>
        /// Undefined is zero, so an unassigned mode reads as Undefined rather than Install.
        /// </summary>
        Undefined,
        Install,
        Uninstall,
        Repair,
        Modify,
        UpdateReplace,
        Layout
    }

    [Serializable]
    public enum InstallationResult
    {
        /// <summary>
        /// Unknown is zero, so an unset result never reads as Success.
        /// </summary>
        Unknown,
        Success,                    // The package was installed successfully.
        SuccessRestartRequired,     // The package was installed successfully but a restart is required to complete the installation.
        Canceled,                   // The package installation was canceled.
        Warning,                    // The package installation was blocked. The installation may have continued as far as attempting to execute the package.
        WarningRestartRequired,     // The package installation was blocked. The installation did not continue but requires a restart.
        Error                       // The package installation failed.
    }

    [Serializable]
    public enum PackageType
    {
        Unknown,
        Exe,
        Msi,
        Msp,
        Msu
    }
    /// <summary>
    /// Declaration order does not follow version order, because NotInstalled sits between older and
    /// newer.
    /// </summary>
    [Serializable]
    public enum ProductInstallationState
    {
        Unknown,
        OlderVersionInstalled,
        NotInstalled,
        SameVersionInstalled,
        NewerVersionInstalled
    }
}

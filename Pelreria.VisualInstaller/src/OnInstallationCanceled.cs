using System;

namespace Pelreria.VisualInstaller
{
    /// <summary>
    /// Delegate of the OnInstallationCanceled
    /// </summary>
    /// <param name="sender">Sender of the event</param>
    /// <param name="e">EventArgs</param>
    public delegate void OnInstallationCanceled(object sender, InstallationCanceledEventArgs e);
}

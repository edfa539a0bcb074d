using System;

namespace Pelreria.VisualInstaller
{
    /// <summary>
    /// Delegate of the OnCachePackageChanged
    /// </summary>
    /// <param name="sender">Sender of the event</param>
    /// <param name="e">EventArgs</param>
    public delegate void OnCachePackageChanged(object sender, CachePackageChangedEventArgs e);
}

/*
 * Lists the page sequences the installer can follow: install, maintenance, newer version
 * installed, help and layout.
 */
using Pelreria.Base.MVVM;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Pelreria.VisualInstaller.Pages
{
    public enum PageSequence
    {
        InstallUiSequence,
        MaintenanceUiSequence,
        NewerVersionInstalledUiSequence,
        HelpUiSequence,
        LayoutUiSequence
    }
}

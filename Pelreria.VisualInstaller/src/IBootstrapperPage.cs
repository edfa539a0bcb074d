/*
 * Describes an installer page: its names, whether it appears in the step bar, its WPF element, and
 * calls for initialization with the main view model, silent and passive installs, and before
 * showing.
 */
using System.Windows;

namespace Pelreria.VisualInstaller
{
    public interface IBootstrapperPage
    {
        string PageName { get; }

        string LocalizedPageName { get; set; }

        string LocalizedPageNameId { get; }

        bool AddToProcessStepBar { get; set; }

        FrameworkElement Page { get; }

        void Initialize(MainWindowViewModel mainViewModel);

        bool OnSilentInstall();

        bool OnPassiveInstall();

        bool OnBeforeShowPage();
    }
}

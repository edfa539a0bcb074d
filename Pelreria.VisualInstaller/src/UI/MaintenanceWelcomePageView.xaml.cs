/*
 * Exports the MaintenanceWelcome page view, which shows only when its view model reports the page
 * visible.
 */
using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class MaintenanceWelcomePageView : PageView
    {
        public MaintenanceWelcomePageView()
            : base("MaintenanceWelcome", mainViewModel => new MaintenanceWelcomePageViewModel(mainViewModel))
        {
            InitializeComponent();
        }

        public override bool OnBeforeShowPage()
        {
            // Needs Initialize first; the cast matches the factory passed to the base constructor.
            return ((MaintenanceWelcomePageViewModel)ViewModel).IsPageVisible;
        }
    }
}

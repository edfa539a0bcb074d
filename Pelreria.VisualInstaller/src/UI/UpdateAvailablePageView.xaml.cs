/*
 * Exports the UpdateAvailable page view, which leaves the before-show decision to its view model.
 */
using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class UpdateAvailablePageView : PageView
    {
        public UpdateAvailablePageView()
            : base("UpdateAvailable", mainViewModel => new UpdateAvailablePageViewModel(mainViewModel))
        {
            InitializeComponent();
        }

        public override bool OnBeforeShowPage()
        {
            // Needs Initialize first; the cast matches the factory passed to the base constructor.
            return ((UpdateAvailablePageViewModel)ViewModel).OnBeforeShowPage();
        }
    }
}

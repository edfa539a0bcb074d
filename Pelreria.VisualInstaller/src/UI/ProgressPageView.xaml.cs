/*
 * Exports the Progress page view, whose view model PageView.Initialize creates and sets as data
 * context.
 */
using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class ProgressPageView : PageView
    {
        public ProgressPageView()
            : base("Progress", mainViewModel => new ProgressPageViewModel(mainViewModel))
        {
            InitializeComponent();
        }
    }
}

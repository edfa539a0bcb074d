/*
 * Exports the PathSelection page view; PageView.Initialize creates its view model and makes it the
 * data context.
 */
using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class PathSelectionPageView : PageView
    {
        public PathSelectionPageView()
            : base("PathSelection", mainViewModel => new PathSelectionPageViewModel(mainViewModel))
        {
            InitializeComponent();
        }
    }
}

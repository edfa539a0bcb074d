using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class FeatureSelectionPageView : PageView
    {
        public FeatureSelectionPageView()
            : base("FeatureSelection", mainViewModel => new FeatureSelectionPageViewModel(mainViewModel))
        {
            InitializeComponent();
        }
    }
}

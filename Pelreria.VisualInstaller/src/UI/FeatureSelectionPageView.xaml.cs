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

        /// <summary>The page's own rule, the one PagesStateMachine.IsVisiblePageBeforeProgress applies to it.</summary>
        public override bool OnBeforeShowPage()
        {
            return ViewModel.MainWindowViewModel.IsFeatureSelectionPageShown;
        }
    }
}

using System.ComponentModel.Composition;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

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

        /// <summary>
        /// The page's own rule, as PagesStateMachine.IsVisiblePageBeforeProgress states it: shown
        /// only when the bundle has selectable features and the action installs or modifies.
        /// </summary>
        public override bool OnBeforeShowPage()
        {
            var main = ViewModel.MainWindowViewModel;
            return main.IsFeatureSelectionEnabled
                && (main.StatusInfo.BurnAction == LaunchAction.Install || main.StatusInfo.BurnAction == LaunchAction.Modify);
        }
    }
}

using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class InstallWelcomePageView : PageView
    {
        public InstallWelcomePageView()
            : base("InstallWelcome", mainViewModel => new InstallWelcomePageViewModel(mainViewModel))
        {
            InitializeComponent();
        }
    }
}

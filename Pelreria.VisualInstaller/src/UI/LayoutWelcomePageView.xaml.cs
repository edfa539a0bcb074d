using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class LayoutWelcomePageView : PageView
    {
        public LayoutWelcomePageView()
            : base("LayoutWelcome", mainViewModel => new LayoutWelcomePageViewModel(mainViewModel))
        {
            InitializeComponent();
        }
    }
}

using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class HelpPageView : PageView
    {
        public HelpPageView()
            : base("Help", mainViewModel => new HelpPageViewModel(mainViewModel))
        {
            InitializeComponent();
        }
    }
}

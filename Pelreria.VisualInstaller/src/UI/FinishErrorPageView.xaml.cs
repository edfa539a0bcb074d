using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class FinishErrorPageView : PageView
    {
        public FinishErrorPageView()
            : base("FinishError", mainViewModel => new FinishErrorPageViewModel(mainViewModel))
        {
            InitializeComponent();
        }
    }
}

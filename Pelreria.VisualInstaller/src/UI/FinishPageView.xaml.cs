using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class FinishPageView : PageView
    {
        public FinishPageView()
            : base("Finish", mainViewModel => new FinishPageViewModel(mainViewModel))
        {
            InitializeComponent();
        }
    }
}

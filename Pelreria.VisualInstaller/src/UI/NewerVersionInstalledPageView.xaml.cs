/*
 * Exports the page view named NewerVersionInstalled; PageView turns its step name id into
 * NewerVersionInstalledPage_StepName.
 */
using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class NewerVersionInstalledPageView : PageView
    {
        public NewerVersionInstalledPageView()
            : base("NewerVersionInstalled", mainViewModel => new NewerVersionInstalledPageViewModel(mainViewModel))
        {
            InitializeComponent();
        }
    }
}

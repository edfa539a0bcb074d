/*
 * Exports the SystemValidation page view; it keeps PageView's before-show answer, which is always
 * true.
 */
using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class SystemValidationPageView : PageView
    {
        public SystemValidationPageView()
            : base("SystemValidation", mainViewModel => new SystemValidationPageViewModel(mainViewModel))
        {
            InitializeComponent();
        }
    }
}

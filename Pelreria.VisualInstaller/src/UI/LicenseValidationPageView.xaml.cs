/*
 * Exports the page view named LicenseValidation, whose view model PageView.Initialize builds from
 * the main view model.
 */
using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class LicenseValidationPageView : PageView
    {
        public LicenseValidationPageView()
            : base("LicenseValidation", mainViewModel => new LicenseValidationPageViewModel(mainViewModel))
        {
            InitializeComponent();
        }
    }
}

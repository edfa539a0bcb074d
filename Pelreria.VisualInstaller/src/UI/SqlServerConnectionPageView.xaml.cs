/*
 * Exports the SqlServerConnection page view; its view model is created from the main view model on
 * Initialize.
 */
using System.ComponentModel.Composition;

namespace Pelreria.VisualInstaller.UI
{
    [Export(typeof(IBootstrapperPage))]
    public partial class SqlServerConnectionPageView : PageView
    {
        public SqlServerConnectionPageView()
            : base("SqlServerConnection", mainViewModel => new SqlServerConnectionPageViewModel(mainViewModel))
        {
            InitializeComponent();
        }
    }
}

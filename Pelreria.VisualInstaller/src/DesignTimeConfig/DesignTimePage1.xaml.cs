using System.Windows.Controls;

namespace Pelreria.VisualInstaller.DesignTimeConfig
{
    /// <summary>
    /// Interaction logic for DesignTimePage1.xaml
    /// </summary>
    public partial class DesignTimePage1 : UserControl
    {
        /// <summary>
        /// Empty placeholder page used only by the UI designer.
        /// </summary>
        public DesignTimePage1()
        {
            InitializeComponent();
        }
    }
}

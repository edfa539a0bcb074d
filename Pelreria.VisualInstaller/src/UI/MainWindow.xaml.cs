using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Media;
using Pelreria.Base.UI;

namespace Pelreria.VisualInstaller.UI
{
    /// <summary>
    /// The setup's main window: the process step bar beside the current page. The theme setters
    /// only keep what they are given.
    /// </summary>
    [Export(typeof(IBootstrapperMainWindow))]
    public partial class MainWindow : Window, IBootstrapperMainWindow
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        public Window Window
        {
            get { return this; }
        }

        public Theme Theme { get; set; }

        public ThemeBase ThemeBase { get; set; }

        public Color? AccentColor { get; set; }

        public Color? AccentContrastColor { get; set; }
    }
}

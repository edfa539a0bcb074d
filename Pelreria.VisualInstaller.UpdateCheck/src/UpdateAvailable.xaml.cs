/*
 * Code-behind for the update dialog, built on the white theme; CheckForUpdate assigns an
 * UpdateAvailableViewModel as DataContext before showing it.
 */
using System.Windows;
using Pelreria.Base.UI;

namespace Pelreria.VisualInstaller.UpdateCheck
{
    /// <summary>
    /// Interaction logic for UpdateAvailable.xaml
    /// </summary>
    public partial class UpdateAvailable : ThemedDialog
    {
        #region Constructors

        public UpdateAvailable()
            : base(Theme.White)
        {
            InitializeComponent();
        }

        #endregion
    }
}

using Pelreria.Base.UI;

namespace Pelreria.VisualInstaller.Project
{
	/// <summary>
	/// Asks for the name and folder of the UI project; its view model is set as DataContext.
	/// </summary>
	public partial class AddVisualInstallerUIDialog : ThemedDialog
	{
		public AddVisualInstallerUIDialog()
			: base(Theme.White)
		{
			InitializeComponent();
		}
	}
}

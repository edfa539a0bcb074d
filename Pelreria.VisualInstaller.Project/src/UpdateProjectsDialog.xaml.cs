using Pelreria.Base.UI;

namespace Pelreria.VisualInstaller.Project
{
	/// <summary>
	/// Lists the projects to update and runs the update on the checked ones.
	/// </summary>
	public partial class UpdateProjectsDialog : ThemedDialog
	{
		public UpdateProjectsDialog(UpdateProjectViewModel viewModel)
			: base(Theme.White)
		{
			InitializeComponent();
			DataContext = viewModel;
		}
	}
}

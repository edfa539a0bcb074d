using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Pelreria.Base.MVVM;

namespace Pelreria.VisualInstaller.Project
{
	/// <summary>
	/// One project offered for update, with whether it is to be updated.
	/// </summary>
	public class UpdateProjectModel : ViewModelBase
	{
		public UpdateProjectModel(ProjectBase project, bool isChecked)
		{
			Project = project;
			IsChecked = isChecked;
		}

		public ProjectBase Project { get; private set; }

		public string Name
		{
			get { return string.Format("{0} ({1}.{2})", Project.Name, Project.Version.Major, Project.Version.Minor); }
		}

		public bool IsChecked
		{
			get { return GetValue(() => IsChecked); }
			set { SetValue(() => IsChecked, value); }
		}
	}

	/// <summary>
	/// The projects of a solution that are older than the installed Visual Installer; Update runs
	/// Update() on the checked ones and records whether any changed and whether any failed.
	/// </summary>
	public class UpdateProjectViewModel : ViewModelBase
	{
		public IList<UpdateProjectModel> ProjectModelList
		{
			get { return GetValue(() => ProjectModelList); }
			set { SetValue(() => ProjectModelList, value); }
		}

		public bool ProjectsSelected
		{
			get { return GetValue(() => ProjectsSelected); }
			set { SetValue(() => ProjectsSelected, value); }
		}

		public bool AtLeastOneProjectUpdated
		{
			get { return GetValue(() => AtLeastOneProjectUpdated); }
			set { SetValue(() => AtLeastOneProjectUpdated, value); }
		}

		public bool ErrorsDuringUpdate
		{
			get { return GetValue(() => ErrorsDuringUpdate); }
			set { SetValue(() => ErrorsDuringUpdate, value); }
		}

		/// <summary>What the update did, one line a project.</summary>
		public string Report
		{
			get { return GetValue(() => Report); }
			set { SetValue(() => Report, value); }
		}

		public bool? ShowDialogResult
		{
			get { return GetValue(() => ShowDialogResult); }
			set { SetValue(() => ShowDialogResult, value); }
		}

		public ICommand UpdateCommand
		{
			get { return new RelayCommand(param => Update(), param => ProjectModelList != null && ProjectModelList.Any(p => p.IsChecked)); }
		}

		public ICommand CloseCommand
		{
			get { return new RelayCommand(param => ShowDialogResult = AtLeastOneProjectUpdated); }
		}

		public void Update()
		{
			var report = new List<string>();
			foreach (var model in ProjectModelList.Where(p => p.IsChecked))
			{
				try
				{
					model.Project.Update();
					AtLeastOneProjectUpdated = true;
					report.Add(model.Project.Name + ": updated");
				}
				catch (ProjectException e)
				{
					ErrorsDuringUpdate = true;
					report.Add(model.Project.Name + ": " + e.Message);
				}
			}
			Report = string.Join("\n", report);
		}
	}
}

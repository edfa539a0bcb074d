using System.Windows;
using System.Windows.Input;
using Pelreria.Base.MVVM;
using Pelreria.Base.UI;

namespace Pelreria.VisualInstaller.Project
{
	/// <summary>
	/// Name and folder of the UI project to add to a bundle. With a Bronze licence the project
	/// cannot be added, so the check box starts unchecked and stays disabled.
	/// </summary>
	public class AddVisualInstallerUIDialogViewModel : ViewModelBase
	{
		public AddVisualInstallerUIDialogViewModel(bool isBronze, bool showAddUiCheckBox)
		{
			AddUiProjectEnabled = !isBronze;
			AddUiProjectChecked = !isBronze;
			AddUiCheckBoxVisibility = showAddUiCheckBox ? Visibility.Visible : Visibility.Collapsed;
			Result = DialogResult.Cancel;
		}

		public string UiProjectName
		{
			get { return GetValue(() => UiProjectName); }
			set { SetValue(() => UiProjectName, value); }
		}

		public string UiProjectPath
		{
			get { return GetValue(() => UiProjectPath); }
			set { SetValue(() => UiProjectPath, value); }
		}

		public bool? AddUiProjectChecked
		{
			get { return GetValue(() => AddUiProjectChecked); }
			set { SetValue(() => AddUiProjectChecked, value); }
		}

		public bool AddUiProjectEnabled
		{
			get { return GetValue(() => AddUiProjectEnabled); }
			set { SetValue(() => AddUiProjectEnabled, value); }
		}

		public Visibility AddUiCheckBoxVisibility
		{
			get { return GetValue(() => AddUiCheckBoxVisibility); }
			set { SetValue(() => AddUiCheckBoxVisibility, value); }
		}

		public DialogResult Result
		{
			get { return GetValue(() => Result); }
			set { SetValue(() => Result, value); }
		}

		/// <summary>Set when the dialog is to close; the dialog closes with this value.</summary>
		public bool? ShowDialogResult
		{
			get { return GetValue(() => ShowDialogResult); }
			set { SetValue(() => ShowDialogResult, value); }
		}

		public ICommand OkCommand
		{
			get { return new RelayCommand(param => Close(DialogResult.OK), param => !string.IsNullOrWhiteSpace(UiProjectName) && !string.IsNullOrWhiteSpace(UiProjectPath)); }
		}

		public ICommand CancelCommand
		{
			get { return new RelayCommand(param => Close(DialogResult.Cancel)); }
		}

		private void Close(DialogResult result)
		{
			Result = result;
			ShowDialogResult = result == DialogResult.OK;
		}
	}
}

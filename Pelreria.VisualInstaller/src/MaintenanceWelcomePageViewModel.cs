using System;
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System.Windows.Controls.Primitives;
using Pelreria.VisualInstaller.UI;
using Pelreria.Base.MVVM;
using Pelreria.VisualInstaller.Status;
using System.Windows.Media.Animation;

namespace Pelreria.VisualInstaller
{
    #region MaintenanceWelcomePageViewModel
    /// <summary>
    /// Maintenance entry page: offers repair, change or remove for an installed product, and may
    /// hide itself depending on the launch action Burn supplied.
    /// </summary>
    public class MaintenanceWelcomePageViewModel : PageViewModelBase
    {
		#region Construction

		public MaintenanceWelcomePageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
			this.Title = LocalizationReader.GetString("MaintenancePage_Title");
			this.SubTitle = LocalizationReader.GetString("MaintenancePage_SubTitle");
			this.ButtonRepairText = LocalizationReader.GetString("Button_Repair");
			this.ButtonUninstallText = LocalizationReader.GetString("Button_Uninstall");
			this.ButtonModifyText = LocalizationReader.GetString("Button_Modify");
			this.ButtonCloseText = LocalizationReader.GetString("Button_Close");

			// The modify button exists only when feature selection is enabled, since modify just
			// advances to the next page.
			if (this.MainWindowViewModel.IsFeatureSelectionEnabled)
				this.ModifyVisible = Visibility.Visible;
			else
				this.ModifyVisible = Visibility.Collapsed;

			this.InitializeEvents();

			// Must run after the main view model is available, because it may rewrite the Burn
			// action and installation mode before any page is shown.
			this.InitializePageVisibility();
		}

        /// <summary>
        /// Parameterless constructor for the designer; it passes a null main view model, so members
        /// that touch MainWindowViewModel assume design mode is handled elsewhere.
        /// </summary>
        public MaintenanceWelcomePageViewModel()
            : this(null)
        {
        }

		#endregion

		#region Properties

		public string Title
		{
			get { return this.GetValue(() => this.Title); }
			set { this.SetValue(() => this.Title, value); }
		}

		public string SubTitle
		{
			get { return this.GetValue(() => this.SubTitle); }
			set { this.SetValue(() => this.SubTitle, value); }
		}

		public string ButtonCloseText
		{
			get { return this.GetValue(() => this.ButtonCloseText); }
			set { this.SetValue(() => this.ButtonCloseText, value); }
		}

		public string ButtonUninstallText
		{
			get { return this.GetValue(() => this.ButtonUninstallText); }
			set { this.SetValue(() => this.ButtonUninstallText, value); }
		}

		public string ButtonRepairText
		{
			get { return this.GetValue(() => this.ButtonRepairText); }
			set { this.SetValue(() => this.ButtonRepairText, value); }
		}

		public string ButtonModifyText
		{
			get { return this.GetValue(() => this.ButtonModifyText); }
			set { this.SetValue(() => this.ButtonModifyText, value); }
		}

		public Visibility ModifyVisible
		{
			get { return this.GetValue(() => this.ModifyVisible); }
			set { this.SetValue(() => this.ModifyVisible, value); }
		}

		public bool IsPageVisible { get; set; }

        #endregion

        #region Commands

        public ICommand ModifyCommand
        {
            // Modify only advances the wizard; mode and plan are set by later pages.
            get { return new RelayCommand(param => this.NextPage()); }
        }

        public ICommand RepairCommand
        {
            get { return new RelayCommand(param =>
				{
					// The mode is set before planning so pages built from the plan see Repair
					// rather than the previous mode.
					this.MainWindowViewModel.InstallationMode = InstallationMode.Repair;
					this.MainWindowViewModel.PlanAction(LaunchAction.Repair);
				}); }
        }

        public ICommand UninstallCommand
        {
			// The packages and features are set for removal when the command executes, not
			// when the binding reads this property.
			get
			{
				// Return the uninstall command
				return new RelayCommand(param =>
				{
					// Set the packages to be uninstalled
					this.MainWindowViewModel.SetPagackesAndFeatures(LaunchAction.Uninstall);
					this.MainWindowViewModel.InstallationMode = InstallationMode.Uninstall;
					this.MainWindowViewModel.PlanAction(LaunchAction.Uninstall);
				});
			}
        }

		public ICommand CloseCommand
		{
			get
			{
				// Close is always enabled and asks the main view model to cancel with true.
				return new RelayCommand(
					param => this.MainWindowViewModel.RequestCancel(true),
					param => true);
			}
		}

		#endregion

		#region PageViewModelBase Overrides

		public override bool OnPassiveMode()
        {
            // Returning true skips this page in passive mode, so no repair or removal choice is
            // offered.
            return true; // skip page
        }

        public override bool OnSilentMode()
        {
            return true; // skip page
        }

        #endregion

       #region Private Helpers

        private void InitializeEvents()
        {
            if (this.Model.IsInDesignMode)
            {
                return;
            }
        }

		private void InitializePageVisibility()
        {
            // The page shows by default; only the uninstall, same-version install and repair
            // branches below hide it.
            this.IsPageVisible = true;

            if (this.Model.IsInDesignMode)
            {
                return;
            }

			switch (this.MainWindowViewModel.StatusInfo.BurnAction)
            {
				// Since the maintenance view is the first view than can be displayed, BurnAction will always have action default (cache) at the start.
                case LaunchAction.Cache:

					// Please do not remove Cache. It is needed for standalone maintenance package with embedded bundle package.

					break;

				case LaunchAction.Modify:

					// No need to change Burn Action

					break;

				case LaunchAction.Uninstall:

					// When removal is confirmed, or confirmed automatically, the page is skipped
					// and removal proceeds directly; if declined, the page stays so the user can
					// choose again.
					if (this.VerifyUninstall())
					{
						this.IsPageVisible = false;
						this.MainWindowViewModel.StatusInfo.BurnAction = LaunchAction.Uninstall;
						this.MainWindowViewModel.InstallationMode = InstallationMode.Uninstall;
					}

					break;

				case LaunchAction.Install:

					// A reinstall of the same version is turned into a modify; the page is hidden
					// only when the feature selection page can take over.
					if (this.MainWindowViewModel.StatusInfo.ProductInstallationState == ProductInstallationState.SameVersionInstalled)
					{
						if (this.MainWindowViewModel.IsFeatureSelectionEnabled)
							this.IsPageVisible = false;

						this.MainWindowViewModel.StatusInfo.BurnAction = LaunchAction.Modify;
						this.MainWindowViewModel.InstallationMode = InstallationMode.Modify;
					}

					break;

				case LaunchAction.Repair:

					// Repair launched from the command line needs no choice, so the page is
					// skipped.
					this.IsPageVisible = false;

					break;
            }
        }

        /// <summary>
        /// Returns true when removal should go ahead: automatically for None, Passive and Embedded
        /// display, otherwise only when the user answers Yes.
        /// </summary>
        bool VerifyUninstall()
        {
            bool ret = true;
            this.Model.Logger.Log("Verify Uninstall");

            // Check for silent/embedded mode
            if ((this.Model.Bootstrapper.Command.Display == Display.None) ||
                (this.Model.Bootstrapper.Command.Display == Display.Passive) ||
                (this.Model.Bootstrapper.Command.Display == Display.Embedded))
            {
                this.Model.Logger.Log("Automatically confirm Uninstall when running Silent/Embedded");
            }
            else
            {
                // The localized question takes the bundle display name as its {0} argument.
                string message = string.Format(LocalizationReader.GetString("General_UninstallQuestion"), this.Model.BundleInfo.BundleAttributes.DisplayName);
                // Locks this instance while the modal box is open so concurrent callers do not
                // show a second prompt at once.
                lock (this)
                {
                    var result = Pelreria.Base.UI.MessageBox.Show(
                        message,
                        LocalizationReader.GetString("General_Uninstall"),
                        Pelreria.Base.UI.MessageBoxButtons.YesNo, this.MainWindowViewModel.Theme,
						this.MainWindowViewModel.Model.ThemeBase,
						this.MainWindowViewModel.Model.AccentColor,
						this.MainWindowViewModel.Model.AccentContrastColor,
						this.MainWindowViewModel.MainWindow.Style,
						this.MainWindowViewModel.MainWindow.Resources);

                    if (result == Pelreria.Base.UI.DialogResult.Yes)
                    {
                        this.Model.Logger.Log("User selected yes");
                    }
                    else
                    {
                        ret = false;
                        this.Model.Logger.Log("User selected no");
                    }
                }
            }

            return ret;
        }

        #endregion
    }
    #endregion
}

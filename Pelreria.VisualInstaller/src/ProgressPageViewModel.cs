/*
 * Drives an installer progress page from bootstrapper cache and execute events. Each handler
 * records a cache or execute percentage under a lock and sets Progress to their average. The
 * Progress setter then queues a taskbar update on the dispatcher. Package name, phase and message
 * text come from the main view model's cache-package notifications, package-begin events and MSI
 * action-start messages. Title and Subtitle are rebuilt from the installation mode or the cancel
 * state. In design mode no events are wired and fixed sample values are shown instead.
 */
using System;
using System.IO;
using System.Globalization;
using System.Windows;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Pelreria.VisualInstaller.ExceptionCustom;
using System.Windows.Shell;
using Pelreria.VisualInstaller.Status;
using Pelreria.VisualInstaller.Utilities;

namespace Pelreria.VisualInstaller
{
    #region ProgressPageViewModel
    /// <summary>
    /// Progress page: overall progress is the mean of cache and execute percentages, with
    /// per-package detail and taskbar progress.
    /// </summary>
    public class ProgressPageViewModel : PageViewModelBase
    {
		#region Private Fields

		/// <summary>
		/// Cache share of overall progress, 0 to 100, taken from the cache event's overall
		/// percentage and forced to 100 once a known package starts executing.
		/// </summary>
		private int _cacheProgress;
		/// <summary>
		/// Execute share of overall progress; it also gates OnCachePackageChanged, which stops
		/// updating text once this becomes positive.
		/// </summary>
		private int _executeProgress;

		/// <summary>
		/// Localized phase and message texts are read once here, so the handlers only combine them
		/// with package or payload names.
		/// </summary>
		private string _cacheMessage;
		private string _downloadMessage;
		private string _applyMessage;
		/// <summary>
		/// Format string that receives two arguments: the downloaded amount and the total amount.
		/// </summary>
		private string _downloadSizeMessage;
		/// <summary>
		/// Prefix placed before a package display name to build PackageName.
		/// </summary>
		private string _currentPackage;

		#endregion

        #region Construction

        public ProgressPageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
			this.TotalText = LocalizationReader.GetString("ProgressPage_OverallProgress");
			this.PhaseName = "";
			this.ButtonCancelText = LocalizationReader.GetString("Button_Cancel");
			this._applyMessage = LocalizationReader.GetString("ProgressPage_Applying");
			this._cacheMessage = LocalizationReader.GetString("ProgressPage_Caching");
			this._downloadMessage = LocalizationReader.GetString("ProgressPage_Downloading");
			this._downloadSizeMessage = LocalizationReader.GetString("ProgressPage_DownloadSize");
			this._currentPackage = LocalizationReader.GetString("ProgressPage_CurrentPackage");

            // Sets Title and Subtitle for the current mode before any progress event can arrive.
            this.BuildStrings();

            // Subscribes the cache and execute handlers; in design mode it returns without
            // subscribing.
            this.InitializeEvents();

            // Event wiring and taskbar access need the live Burn host, so both are skipped in the
            // designer.
            if (!this.Model.IsInDesignMode)
            {
                // attach to necessary events
                mainViewModel.InstallationCanceled += OnInstallationCanceled;
                // Raised by the main view model for each cached payload; it drives the download or
                // cache wording before execution begins.
                mainViewModel.CachePackageChanged += OnCachePackageChanged;

                // The taskbar is touched through the dispatcher because this view model can be
                // built off the UI thread.
                this.Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.MainWindowViewModel.MainWindow.TaskbarItemInfo != null)
                    {
                        this.MainWindowViewModel.MainWindow.TaskbarItemInfo.ProgressState = TaskbarItemProgressState.Indeterminate;
                    }
                }));
            }

            if (this.Model.IsInDesignMode)
            {
				this.PhaseName = LocalizationReader.GetString("ProgressPage_Applying");
				this.Progress = 65;
				this.PackageProgress = 35;
				this.PackageName = "pelreria - Test Package";
				this.PackageMessage = "downloading - file1.msi";
				this.DownloadSizeVisibility = Visibility.Visible;
				// The sample uses plain numbers, while live updates pass megabyte strings with one
				// decimal.
				this.PackageDownloadSize = string.Format(this._downloadSizeMessage, 35, 100);
            }
			else
			{
                // we are in Burn, ExecuteProgress and CacheProgress will reset
                this._cacheProgress = 0;
                this._executeProgress = 0;
                // Setting Progress also queues a taskbar value of zero, which the setter leaves in
                // the indeterminate state.
                this.Progress = 0;
                this.PackageProgress = 0;

				this.DownloadSizeVisibility = Visibility.Collapsed;
			}
        }

		void OnCachePackageChanged(object sender, CachePackageChangedEventArgs args)
		{
			// Cache package messages apply only before execution starts; once execute progress is
			// positive, these later cache notifications are ignored.
			if (this._executeProgress <= 0)
			{
				// In update-replace mode the text names the available update rather than the
				// payload, and it is shown as a download with the size visible whatever
				// DownloadFiles says.
				if (this.MainWindowViewModel.InstallationMode == InstallationMode.UpdateReplace)
				{
					this.PackageMessage = this._downloadMessage + " - " + this.MainWindowViewModel.StatusInfo.AvailableUpdate.Name;
					this.PackageName = this._currentPackage + " " + this.MainWindowViewModel.StatusInfo.AvailableUpdate.Name;
					this.PhaseName = this._downloadMessage;
					this.DownloadSizeVisibility = Visibility.Visible;
				}
				else
				{
					// Payload names may use forward slashes; converting them lets GetFileName
					// strip the folder, so a/b/file1.msi becomes file1.msi.
					var target = args.Payload.Name.Replace('/', '\\');
					target = Path.GetFileName(target);

					// DownloadFiles picks the wording: downloading with the size line visible, or
					// caching with it hidden.
					if (this.MainWindowViewModel.StatusInfo.DownloadFiles)
					{
						this.PackageMessage = this._downloadMessage + " - " + target;
						this.PackageName = this._currentPackage + " " + args.Package.DisplayName;
						this.PhaseName = this._downloadMessage;
						this.DownloadSizeVisibility = Visibility.Visible;
					}
					else
					{
						this.PackageMessage = this._cacheMessage + " - " + target;
						this.PackageName = this._currentPackage + " " + args.Package.DisplayName;
						this.PhaseName = this._cacheMessage;
						this.DownloadSizeVisibility = Visibility.Collapsed;
					}
				}
			}
		}

		/// <summary>
		/// Raised by the main view model when the user cancels; StatusInfo.CanceledByUser is what
		/// makes BuildStrings choose the cancelling texts.
		/// </summary>
		void OnInstallationCanceled(object sender, InstallationCanceledEventArgs args)
		{
			// Titles are rebuilt so the cancelling text replaces the current action text.
			this.BuildStrings();
		}

        /// <summary>
        /// Chains with a null main view model; the other constructor reads that argument for event
        /// wiring only when not in design mode.
        /// </summary>
        public ProgressPageViewModel()
            : this(null)
        {
        }

		#endregion

		#region Properties

		/// <summary>
		/// Set by BuildStrings, at construction and again on cancellation.
		/// </summary>
		public string Title
		{
			get { return GetValue(() => this.Title); }
			set { SetValue(() => this.Title, value); }
		}

		public string Subtitle
		{
			get { return GetValue(() => this.Subtitle); }
			set { SetValue(() => this.Subtitle, value); }
		}

		/// <summary>
		/// Percentage for the current package: bytes acquired over total while caching, or the
		/// package percentage reported during execution.
		/// </summary>
		public int PackageProgress
		{
			get { return GetValue(() => this.PackageProgress); }
			set { this.SetValue(() => this.PackageProgress, value); }
		}

		/// <summary>
		/// Overall percentage written by every cache and execute handler; its setter also mirrors
		/// the value to the window taskbar.
		/// </summary>
		public int Progress
		{
			get { return GetValue(() => this.Progress); }
			set
			{
				this.SetValue(() => this.Progress, value);

				if (!this.Model.IsInDesignMode)
				{
					// Taskbar progress expects 0 to 1, so 65 becomes 0.65.
					this.Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() =>
					{
						if (this.MainWindowViewModel.MainWindow.TaskbarItemInfo != null)
						{
							// The closure uses the value passed to this setter, while the check
							// below reads Progress when the dispatcher runs, which can be a later
							// value.
							this.MainWindowViewModel.MainWindow.TaskbarItemInfo.ProgressValue = value / 100.0;

							// The taskbar stays indeterminate until overall progress passes 2
							// percent, so an early zero does not show an empty bar.
							if (this.Progress > 2)
							{
								// The state is written only when it differs from Normal, so later
								// updates change just the value.
								if (this.MainWindowViewModel.MainWindow.TaskbarItemInfo.ProgressState != TaskbarItemProgressState.Normal)
								{
									this.MainWindowViewModel.MainWindow.TaskbarItemInfo.ProgressState = TaskbarItemProgressState.Normal;
								}
							}
						}
					}));
				}
			}
		}

		public string PackageMessage
		{
			get { return this.GetValue(() => this.PackageMessage); }
			set { this.SetValue(() => this.PackageMessage, value); }
		}

		public string PackageDownloadSize
		{
			get { return this.GetValue(() => this.PackageDownloadSize); }
			set { this.SetValue(() => this.PackageDownloadSize, value); }
		}

		public Visibility DownloadSizeVisibility
		{
			get { return this.GetValue(() => this.DownloadSizeVisibility); }
			set { this.SetValue(() => this.DownloadSizeVisibility, value); }
		}

		/// <summary>
		/// Prefix from _currentPackage followed by the display name of the package being cached or
		/// executed.
		/// </summary>
		public string PackageName
		{
			get { return this.GetValue(() => this.PackageName); }
			set { this.SetValue(() => this.PackageName, value); }
		}

		public string TotalText
		{
			get { return this.GetValue(() => this.TotalText); }
			set { this.SetValue(() => this.TotalText, value); }
		}

		/// <summary>
		/// Current phase text: downloading, caching or applying, empty until the first event.
		/// </summary>
		public string PhaseName
		{
			get { return this.GetValue(() => this.PhaseName); }
			set { this.SetValue(() => this.PhaseName, value); }
		}

		public string ButtonCancelText
		{
			get { return this.GetValue(() => this.ButtonCancelText); }
			set { this.SetValue(() => this.ButtonCancelText, value); }
		}

        #endregion

        #region PageViewModelBase Overrides

        public override bool OnPassiveMode()
        {
            return false; // show page
        }

        public override bool OnSilentMode()
        {
            return false; // show page
        }

        #endregion

        #region Private Helpers

        /// <summary>
        /// Fills Title and Subtitle; every Subtitle format receives the bundle display name as its
        /// argument.
        /// </summary>
        void BuildStrings()
        {
            // Design mode always shows the installing texts and skips the cancel and mode checks.
            if (this.Model.IsInDesignMode)
            {
				this.Title = LocalizationReader.GetString("ProgressPage_TitleInstalling");
				this.Subtitle = string.Format(LocalizationReader.GetString("ProgressPage_TitleWaitWhileInstalling"), this.Model.BundleInfo.BundleAttributes.DisplayName);
                return;
            }

            // Cancellation takes precedence over the installation mode title.
            if (this.MainWindowViewModel.StatusInfo.CanceledByUser)
            {
				this.Title = LocalizationReader.GetString("ProgressPage_TitleCancelling");
				this.Subtitle = LocalizationReader.GetString("ProgressPage_TitleWaitWhileCancelling");
				return;
			}

            switch (this.InstallationMode)
            {
                case InstallationMode.Install:

					this.Title = LocalizationReader.GetString("ProgressPage_TitleInstalling");
					this.Subtitle = string.Format(LocalizationReader.GetString("ProgressPage_TitleWaitWhileInstalling"), this.Model.BundleInfo.BundleAttributes.DisplayName);

					break;

                case InstallationMode.Uninstall:

					this.Title = LocalizationReader.GetString("ProgressPage_TitleUninstalling");
					this.Subtitle = string.Format(LocalizationReader.GetString("ProgressPage_TitleWaitWhileUninstalling"), this.Model.BundleInfo.BundleAttributes.DisplayName);

					break;

                case InstallationMode.Repair:

					this.Title = LocalizationReader.GetString("ProgressPage_TitleRepairing");
					this.Subtitle = string.Format(LocalizationReader.GetString("ProgressPage_TitleWaitWhileRepairing"), this.Model.BundleInfo.BundleAttributes.DisplayName);

					break;

                case InstallationMode.UpdateReplace:

					this.Title = LocalizationReader.GetString("ProgressPage_TitleUpdateReplace");
					this.Subtitle = string.Format(LocalizationReader.GetString("ProgressPage_TitleWaitWhileUpdateReplace"), this.Model.BundleInfo.BundleAttributes.DisplayName);

					break;

				case InstallationMode.Layout:

					this.Title = LocalizationReader.GetString("ProgressPage_TitleLayout");
					this.Subtitle = string.Format(LocalizationReader.GetString("ProgressPage_TitleWaitWhileLayout"), this.Model.BundleInfo.BundleAttributes.DisplayName);

					break;

                // Any mode not listed above falls back to the installing texts.
                default:
					
					this.Title = LocalizationReader.GetString("ProgressPage_TitleInstalling");
					this.Subtitle = string.Format(LocalizationReader.GetString("ProgressPage_TitleWaitWhileInstalling"), this.Model.BundleInfo.BundleAttributes.DisplayName);

					break;
            }
        }

        /// <summary>
        /// Wires five bootstrapper events to this page's handlers.
        /// </summary>
        void InitializeEvents()
        {
            if (this.Model.IsInDesignMode)
            {
                return;
            }

			Bootstrapper.CacheAcquireProgress += OnCacheAcquireProgress;
			Bootstrapper.CacheAcquireComplete += CacheAcquireComplete;
			Bootstrapper.ExecutePackageBegin += ExecutePackageBegin;
			Bootstrapper.ExecuteMsiMessage += ExecuteMsiMessage;
			Bootstrapper.ExecuteProgress += OnExecuteProgress;
		}

		/// <summary>
		/// Each handler locks on this instance, so updates to the two percentage fields and the
		/// Progress average are never interleaved with another handler's.
		/// </summary>
		void OnCacheAcquireProgress(object sender, CacheAcquireProgressEventArgs e)
		{
			lock (this)
			{
				// The overall percentage already covers every package.
				this._cacheProgress = e.OverallPercentage;
				// Caching and execution each weigh half: cache 100 and execute 40 give 70.
				this.Progress = ((this._cacheProgress + this._executeProgress)/2);
				// Multiplying by 100L before dividing keeps precision: 5 of 20 bytes gives 25. A
				// total of zero throws.
				this.PackageProgress = (int) (e.Progress*100L/e.Total);

				// The size line is refreshed only when payloads are being downloaded; otherwise it
				// keeps its last text.
				if (this.MainWindowViewModel.StatusInfo.DownloadFiles)
				{
					// Bytes are shown as megabytes with one decimal and an invariant culture:
					// 5242880 gives 5.0.
					var progress = e.Progress/1024.0/1024.0;
					var total = e.Total/1024.0/1024.0;
					this.PackageDownloadSize = string.Format(this._downloadSizeMessage, progress.ToString("F1", CultureInfo.InvariantCulture), total.ToString("F1", CultureInfo.InvariantCulture));
				}
			}
		}

		/// <summary>
		/// Recomputes the average without changing _cacheProgress, so the value from the last
		/// progress event is kept.
		/// </summary>
		void CacheAcquireComplete(object sender, CacheAcquireCompleteEventArgs e)
		{
			lock (this)
			{
				this.Progress = ((this._cacheProgress + this._executeProgress)/2);
			}
		}

		/// <summary>
		/// Looks up the starting package by id in the bundle's package list; an id with no match
		/// leaves every value unchanged, including _cacheProgress.
		/// </summary>
		void ExecutePackageBegin(object sender, ExecutePackageBeginEventArgs e)
		{
			lock (this)
			{
				foreach (var p in this.Model.BundleInfo.Packages)
				{
					if (p.Id == e.PackageId)
					{
						this.PackageName = this._currentPackage + " " + p.DisplayName;
						this.PhaseName = this._applyMessage;
						// Once any package begins executing, caching is treated as complete so it
						// contributes its full half.
						this._cacheProgress = 100;
						this.DownloadSizeVisibility = Visibility.Collapsed;
					}
				}
			}
		}

		/// <summary>
		/// Shows the description part of MSI action-start messages and ignores every other message
		/// type.
		/// </summary>
		void ExecuteMsiMessage(object sender, ExecuteMsiMessageEventArgs e)
		{
			lock (this)
			{
				if (e.MessageType == InstallMessage.ActionStart)
				{
					// Action hh:mm:ss: ActionName. Description
					var parts = e.Message.Split(':');
					var parts2 = parts[3].Split('.');
					// Empty descriptions are skipped so the previous message stays visible.
					if (parts2[1].Trim() != "")
					{
						this.PackageMessage = parts2[1];
					}
				}
			}
		}

		/// <summary>
		/// Sets the execute share and recomputes the average: with caching at 100 and execution at
		/// 50, Progress becomes 75.
		/// </summary>
		void OnExecuteProgress(object sender, ExecuteProgressEventArgs e)
        {
            lock (this)
            {
                this._executeProgress = e.OverallPercentage;
                this.Progress = ((this._cacheProgress + this._executeProgress) / 2);
                // The package bar switches here from cache bytes to the execute event's package
                // percentage.
                this.PackageProgress = e.ProgressPercentage;
            }
        }

        #endregion
    }
    #endregion
}

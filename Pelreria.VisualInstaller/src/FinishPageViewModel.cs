/*
 * Builds the finish page from the final installation result held in the main window view model's
 * StatusInfo. The constructor decides which of the restart prompt, the launch-product option and
 * the warning text appear. BuildStrings then picks the title and subtitle from the cancel state
 * and the installation mode. The close and restart commands both end the session by shutting down
 * the bootstrapper dispatcher: restart first sets Model.RestartSystem, and close may first launch
 * the configured product command. Passive mode acts with no user input and restarts only on
 * SuccessRestartRequired, while silent mode exits whatever the result.
 */
namespace Pelreria.VisualInstaller
{
    #region Declarations

    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Input;

    using Bootstrapper;

    using Pelreria.Base.MVVM;
    using Pelreria.VisualInstaller.Status;
    using Pelreria.VisualInstaller.Utilities;

    using RelayCommand = Pelreria.Base.MVVM.RelayCommand;

    #endregion

    /// <summary>
    /// Every display value is a bound property stored through the base class GetValue/SetValue
    /// pair, keyed by the property expression, so the constructor only has to assign them.
    /// </summary>
    public class FinishPageViewModel : PageViewModelBase
    {
        #region Constructors

        /// <summary>
        /// The button captions are set before the design-mode check, so the designer shows them
        /// too. Everything that reads StatusInfo is skipped in design mode, while BuildStrings runs
        /// in both cases and handles design mode itself.
        /// </summary>
        public FinishPageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            // Set Button Strings
            ButtonCloseText = LocalizationReader.GetString("Button_Close");
            ButtonRestartText = LocalizationReader.GetString("Button_Restart");

            if (!Model.IsInDesignMode)
            {
                // Update Visibility of Display items
                if (MainWindowViewModel.StatusInfo.FinalResult.Result ==
                    InstallationResult.SuccessRestartRequired
                    || MainWindowViewModel.StatusInfo.FinalResult.Result ==
                    InstallationResult.WarningRestartRequired)
                {
                    // Both restart-required results, success or warning, show the restart prompt
                    // and hide and disable the launch option, so CloseCommand never starts the
                    // product before the reboot.
                    RestartRequiredVisibility = Visibility.Visible;
                    StartApplicationVisibility = Visibility.Collapsed;

                    StartApplicationEnabled = false;
                }
                else
                {
                    RestartRequiredVisibility = Visibility.Collapsed;

                    // The launch option is offered only after a non-canceled Install run with
                    // ShowLaunchProduct configured, so Modify, Repair, Uninstall and Layout never
                    // offer it. Its initial on or off state comes from LaunchProductEnabled, so
                    // the option can be shown yet be off.
                    if (Model.Configuration.UI.Pages.Finish.ShowLaunchProduct
                        && (InstallationMode == InstallationMode.Install)
                        && (!MainWindowViewModel.Canceled)
                        )
                    {
                        StartApplicationVisibility = Visibility.Visible;
                        StartApplicationEnabled = Model.Configuration.UI.Pages.Finish.LaunchProductEnabled;
                    }
                    else
                    {
                        StartApplicationVisibility = Visibility.Collapsed;

                        // Disabling matters as well as hiding, because CloseCommand launches the
                        // product whenever StartApplicationEnabled is true, whatever the
                        // visibility.
                        StartApplicationEnabled = false;
                    }
                }

                // This check is independent of the restart block above, so WarningRestartRequired
                // shows both the restart prompt and the warning text.
                if (MainWindowViewModel.StatusInfo.FinalResult.Result ==
                    InstallationResult.Warning
                    || MainWindowViewModel.StatusInfo.FinalResult.Result ==
                    InstallationResult.WarningRestartRequired)
                {
                    WarningMessageVisibility = Visibility.Visible;

                    Model.Logger.Log("ErrorPage: Creating warning message");

                    // When the failing package is known, a line naming it comes before the
                    // message. That line is the package's DisplayName if StatusInfo finds it, or
                    // else the raw PackageId. For example, PackageId "pkgA" with no matching
                    // package and ErrorMessage "Access denied" gives "pkgA", a newline, then
                    // "Access denied".
                    if (!string.IsNullOrEmpty(MainWindowViewModel.StatusInfo.FinalResult.PackageId))
                    {
                        Package package =
                            MainWindowViewModel.StatusInfo.GetPackageById(
                                MainWindowViewModel.StatusInfo.FinalResult.PackageId);

                        if (package != null)
                        {
                            WarningMessage = package.DisplayName + Environment.NewLine
                                + MainWindowViewModel.StatusInfo.FinalResult.ErrorMessage;
                        }
                        else
                        {
                            WarningMessage = MainWindowViewModel.StatusInfo.FinalResult.PackageId
                                + Environment.NewLine + MainWindowViewModel.StatusInfo.FinalResult.ErrorMessage;
                        }
                    }
                    else
                    {
                        WarningMessage = MainWindowViewModel.StatusInfo.FinalResult.ErrorMessage;
                    }

                    // The composed text is logged at error level even though the result is a
                    // warning.
                    Model.Logger.Log("FinishErrorPage: WarningMessage=" + WarningMessage, LogType.Error);
                }
                else
                {
                    WarningMessageVisibility = Visibility.Collapsed;
                }
            }

            // BuildStrings reads only configuration, the mode and the cancel state, not the
            // visibilities set above, so running it last does not change its result.
            BuildStrings();
        }

        /// <summary>
        /// This parameterless form passes null as the main view model to the main constructor.
        /// </summary>
        public FinishPageViewModel()
            : this(null)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Set only by BuildStrings, by mode or cancellation.
        /// </summary>
        public string Title
        {
            get
            {
                return GetValue(() => Title);
            }

            set
            {
                SetValue(() => Title, value);
            }
        }

        public string Subtitle
        {
            get
            {
                return GetValue(() => Subtitle);
            }

            set
            {
                SetValue(() => Subtitle, value);
            }
        }

        public string ButtonRestartText
        {
            get
            {
                return GetValue(() => ButtonRestartText);
            }

            set
            {
                SetValue(() => ButtonRestartText, value);
            }
        }

        public string ButtonCloseText
        {
            get
            {
                return GetValue(() => ButtonCloseText);
            }

            set
            {
                SetValue(() => ButtonCloseText, value);
            }
        }

        /// <summary>
        /// Shown together with the restart button, both governed by RestartRequiredVisibility.
        /// </summary>
        public string RebootMessage
        {
            get
            {
                return GetValue(() => RebootMessage);
            }

            set
            {
                SetValue(() => RebootMessage, value);
            }
        }

        public Visibility RestartRequiredVisibility
        {
            get
            {
                return GetValue(() => RestartRequiredVisibility);
            }

            set
            {
                SetValue(() => RestartRequiredVisibility, value);
            }
        }

        public string WarningTitle
        {
            get
            {
                return GetValue(() => WarningTitle);
            }

            set
            {
                SetValue(() => WarningTitle, value);
            }
        }

        public string WarningMessage
        {
            get
            {
                return GetValue(() => WarningMessage);
            }

            set
            {
                SetValue(() => WarningMessage, value);
            }
        }

        /// <summary>
        /// Visible only for the Warning and WarningRestartRequired results.
        /// </summary>
        public Visibility WarningMessageVisibility
        {
            get
            {
                return GetValue(() => WarningMessageVisibility);
            }

            set
            {
                SetValue(() => WarningMessageVisibility, value);
            }
        }

        public Visibility StartApplicationVisibility
        {
            get
            {
                return GetValue(() => StartApplicationVisibility);
            }

            set
            {
                SetValue(() => StartApplicationVisibility, value);
            }
        }

        public string StartApplicationText
        {
            get
            {
                return GetValue(() => StartApplicationText);
            }

            set
            {
                SetValue(() => StartApplicationText, value);
            }
        }

        /// <summary>
        /// CloseCommand reads this to decide whether to launch the product. Every branch that hides
        /// the launch option also sets it to false.
        /// </summary>
        public bool StartApplicationEnabled
        {
            get
            {
                return GetValue(() => StartApplicationEnabled);
            }

            set
            {
                SetValue(() => StartApplicationEnabled, value);
            }
        }

        #endregion

        #region Command Events

        public ICommand CloseCommand
        {
            get
            {
                // Each read of the property builds a new RelayCommand whose can-execute always
                // returns true.
                return new RelayCommand(p =>
                {
                    // The launch depends only on this flag. Any exception from LaunchProduct,
                    // including one from Process.Start, is caught and logged so that shutdown
                    // still follows.
                    if (StartApplicationEnabled)
                    {
                        try
                        {
                            LaunchProduct();
                        }
                        catch (Exception ex)
                        {
                            Model.Logger.Log("FinishPage: Failed to start application: " + ex.Message, LogType.Error);
                        }
                    }

                    // Shutting down the dispatcher ends the UI session, and it runs whether or not
                    // the launch worked.
                    Model.Bootstrapper.Dispatcher.InvokeShutdown();
                },
                p =>
                {
                    return true;
                });
            }
        }

        public ICommand RestartCommand
        {
            get
            {
                return new RelayCommand(p =>
                {
                    // This class only sets the flag before shutdown and does not restart the
                    // system itself.
                    Model.RestartSystem = true;

                    Model.Bootstrapper.Dispatcher.InvokeShutdown();
                },
                p =>
                {
                    return true;
                });
            }
        }

        #endregion
        #region PageViewModelBase Methods

        /// <summary>
        /// Passive mode restarts only for SuccessRestartRequired. WarningRestartRequired takes the
        /// plain exit path with no restart. Both paths request shutdown and return false.
        /// </summary>
        public override bool OnPassiveMode()
        {
            if (MainWindowViewModel.StatusInfo.FinalResult.Result == InstallationResult.SuccessRestartRequired)
            {
                Model.Logger.Log("FinishPage - PassiveMode: Restart system");
                Model.RestartSystem = true;
                Model.Bootstrapper.Dispatcher.InvokeShutdown();
            }
            else
            {
                Model.Logger.Log("FinishPage - PassiveMode: exit setup");
                Model.Bootstrapper.Dispatcher.InvokeShutdown();
            }

            return false;
        }
        /// <summary>
        /// No restart is ever requested here, whatever the final result.
        /// </summary>
        public override bool OnSilentMode()
        {
            Model.Logger.Log("FinishPage - SilentMode: exit setup");
            Model.Bootstrapper.Dispatcher.InvokeShutdown();
            return false;
        }
        #endregion
        #region Methods

        // Build Localized Strings
        private void BuildStrings()
        {
            // These captions are filled in every mode. StartApplicationText puts the bundle
            // display name into the FinishPage_StartProduct format string.
            RebootMessage = LocalizationReader.GetString("FinishPage_Reboot");
            WarningTitle = LocalizationReader.GetString("FinishPage_Warning");

            StartApplicationText = string.Format(LocalizationReader.GetString("FinishPage_StartProduct"), Model.BundleInfo.BundleAttributes.DisplayName);

            // Design mode uses the install-complete strings and a fixed sample warning and never
            // reads StatusInfo or the installation mode.
            if (Model.IsInDesignMode)
            {
                // When in design mode
                Title = LocalizationReader.GetString("FinishPage_TitleInstallComplete");
                Subtitle = string.Format(LocalizationReader.GetString("FinishPage_SubTitleInstallThankYou"),
                                        Model.BundleInfo.BundleAttributes.DisplayName);
                WarningMessage = "Sample warning message for displaying during desgin time.";
            }
            else
            {
                // Cancellation takes priority over the mode: the title is the cancelled text and
                // the subtitle is empty.
                if (MainWindowViewModel.Canceled)
                {
                    Title = LocalizationReader.GetString("FinishPage_ActionCancelled");
                    Subtitle = "";
                }
                else
                {
                    // Determine Install Type based on Setup State
                    switch (InstallationMode)
                    {
                        // This is the state for a new install
                        case InstallationMode.Install:
                            Title = LocalizationReader.GetString("FinishPage_TitleInstallComplete");
                            Subtitle = string.Format(LocalizationReader.GetString("FinishPage_SubTitleInstallThankYou"),
                                                     Model.BundleInfo.BundleAttributes.DisplayName);
                            break;

                        // This is the base state if no arguments are passed and the app is already installed
                        case InstallationMode.Modify:
                            // Modify uses the same title and subtitle as Install.
                            Title = LocalizationReader.GetString("FinishPage_TitleInstallComplete");
                            Subtitle = string.Format(LocalizationReader.GetString("FinishPage_SubTitleInstallThankYou"),
                                                     Model.BundleInfo.BundleAttributes.DisplayName);
                            break;

                        // This is the state for uninstalling or removing the application
                        case InstallationMode.Uninstall:
                            Title = LocalizationReader.GetString("FinishPage_TitleUninstallComplete");
                            Subtitle = string.Format(LocalizationReader.GetString("FinishPage_SubTitleUninstallThankYou"),
                                                     Model.BundleInfo.BundleAttributes.DisplayName);
                            break;

                        case InstallationMode.Repair:
                            Title = LocalizationReader.GetString("FinishPage_TitleRepairComplete");
                            Subtitle = string.Format(LocalizationReader.GetString("FinishPage_SubTitleRepairThankYou"),
                                                     Model.BundleInfo.BundleAttributes.DisplayName);
                            break;

                        case InstallationMode.Layout:
                            Title = LocalizationReader.GetString("FinishPage_TitleLayoutComplete");
                            Subtitle = string.Format(LocalizationReader.GetString("FinishPage_SubTitleLayoutThankYou"),
                                                     Model.BundleInfo.BundleAttributes.DisplayName);
                            break;
                        // Any other mode reuses the progress page's unknown-state title with an
                        // empty subtitle.
                        default:
                            Title = LocalizationReader.GetString("ProgressPage_TitleInstallationStateUnknown");
                            Subtitle = "";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The configured LaunchCommand goes through Engine.FormatString so that bundle variables
        /// in it are resolved. With UseShellExecute true, the result may be an executable or a file
        /// opened by its associated program. The process is started but not waited on, and
        /// exceptions propagate to CloseCommand.
        /// </summary>
        private void LaunchProduct()
        {
            // Format the path with any variables
            string path = Model.Configuration.UI.Pages.Finish.LaunchCommand;

            path = Engine.FormatString(path);

            Model.Logger.Log(string.Format(@"Starting application: '{0}'", path));

            Process p = new Process
            {
                StartInfo =
                {
                    UseShellExecute = true,
                    FileName = path
                }
            };

            p.Start();
        }
        #endregion
    }
}

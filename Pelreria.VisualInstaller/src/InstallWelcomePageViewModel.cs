/*
 * Drives the install welcome page: the license shown as read-only rich text, the optional
 * send-feedback choice, and the install directory with its disk-space check. Together these decide
 * whether Install is enabled. The constructor runs InitializeEvents, then validates paths and
 * computes InstallEnabled. After that, the setters for the license checkbox, the feedback checkbox
 * and InstallDir each recompute that state. The install directory lives in a bundle variable named
 * by configuration, which the getter expands once and writes back. Two private flags carry state
 * between these steps: one marks the path as resolved, the other holds the last validation
 * outcome.
 */
namespace Pelreria.VisualInstaller
{
    #region Declarations

    using System;
    using System.IO;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Forms;
    using System.Windows.Input;

    using Bootstrapper;
    using Data;

    using Microsoft.Win32;

    using Pelreria.Base.MVVM;
    using Pelreria.VisualInstaller.Properties;
    using Pelreria.VisualInstaller.Utilities;

    using RelayCommand = Pelreria.Base.MVVM.RelayCommand;
    using RichTextBox = System.Windows.Controls.RichTextBox;

    #endregion

    public class InstallWelcomePageViewModel : PageViewModelBase
    {
        /// <summary>
        /// Set after the first non-design read has expanded the variable and written it back. The
        /// setter never clears it, so expansion happens at most once.
        /// </summary>
        private bool _installDirPathResolved;
        /// <summary>
        /// Holds the result of the last disk-space check. It is set to true before validation
        /// outside design mode and stays true when no check runs, which happens when feature
        /// selection is on or directory selection is hidden. In design mode it keeps its default of
        /// false.
        /// </summary>
        private bool _installFoldersValid;

        #region Constructors

        public InstallWelcomePageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            // Load Strings for Page
            ButtonCancelText = LocalizationReader.GetString("Button_Cancel");
            ButtonPreviousText = LocalizationReader.GetString("Button_Previous");
            AgreeToLicenseText = LocalizationReader.GetString("WelcomePage_AgreeToLicense");
            AgreeToSendFeedbackText = LocalizationReader.GetString("WelcomePage_AgreeToSendFeedback");

            // InitializeEvents assigns SendFeedbackChecked, whose setter writes the registry value
            // and runs CheckInstallButtonEnabled while _installFoldersValid is still false. The
            // call at the end recomputes with the real state.
            InitializeEvents();

            if (Model.IsInDesignMode == false)
            {
                PathValidationErrorVisibility = Visibility.Collapsed;
                // The folders are assumed valid first, because ValidatePaths changes this flag
                // only when it actually runs a check.
                _installFoldersValid = true;
                ValidatePaths();
            }

            // Design time mode
            else
            {
                // The designer shows a sample not-enough-space error built from fixed example
                // values.
                PathValidationErrorVisibility = Visibility.Visible;
                PathValidationError =
                    string.Format(
                        LocalizationReader.GetString("ErrorMessage_InvalidPath_NotEnoughDiskSpacce"),
                                      @"C:\",
                                      "250 MB",
                                      "175 MB");
            }

            // This final computation runs once the validation state is settled.
            CheckInstallButtonEnabled();
        }

        /// <summary>
        /// This parameterless form passes null as the main view model to the main constructor.
        /// </summary>
        public InstallWelcomePageViewModel()
            : this(null)
        {
        }

        #endregion
        #region Public Properties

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

        public string ButtonCancelText
        {
            get
            {
                return GetValue(() => ButtonCancelText);
            }

            set
            {
                SetValue(() => ButtonCancelText, value);
            }
        }

        public string ButtonPreviousText
        {
            get
            {
                return GetValue(() => ButtonPreviousText);
            }

            set
            {
                SetValue(() => ButtonPreviousText, value);
            }
        }

        public string AgreeToLicenseText
        {
            get
            {
                return GetValue(() => AgreeToLicenseText);
            }

            set
            {
                SetValue(() => AgreeToLicenseText, value);
            }
        }

        public string AgreeToSendFeedbackText
        {
            get
            {
                return GetValue(() => AgreeToSendFeedbackText);
            }

            set
            {
                SetValue(() => AgreeToSendFeedbackText, value);
            }
        }

        public FrameworkElement LicenseDocument
        {
            get
            {
                return GetValue(() => LicenseDocument);
            }

            set
            {
                SetValue(() => LicenseDocument, value);
            }
        }

        /// <summary>
        /// Computed by CheckInstallButtonEnabled. InitializeEvents also sets it true when no
        /// license is shown.
        /// </summary>
        public bool InstallEnabled
        {
            get
            {
                return GetValue(() => InstallEnabled);
            }

            set
            {
                SetValue(() => InstallEnabled, value);
            }
        }

        public bool AcceptLicenseChecked
        {
            get
            {
                return GetValue(() => AcceptLicenseChecked);
            }

            set
            {
                // The value is stored before the recompute, so CheckInstallButtonEnabled reads the
                // new value.
                SetValue(() => AcceptLicenseChecked, value);
                CheckInstallButtonEnabled();
            }
        }

        public bool SendFeedbackChecked
        {
            get
            {
                return GetValue(() => SendFeedbackChecked);
            }

            set
            {
                // The setter copies the choice into StatusInfo.InstallerInfo.SendMetrics and
                // persists it to the registry. It then recomputes InstallEnabled, which does not
                // depend on this value.
                SetValue(() => SendFeedbackChecked, value);
                MainWindowViewModel.StatusInfo.InstallerInfo.SendMetrics = value;
                WriteSendMetrics(value);
                CheckInstallButtonEnabled();
            }
        }

        public Visibility LicenseInfoVisibility
        {
            get
            {
                return GetValue(() => LicenseInfoVisibility);
            }

            set
            {
                SetValue(() => LicenseInfoVisibility, value);
            }
        }

        public Visibility SendFeedbackVisibility
        {
            get
            {
                return GetValue(() => SendFeedbackVisibility);
            }

            set
            {
                SetValue(() => SendFeedbackVisibility, value);
            }
        }

        public Visibility InstallDirVisibility
        {
            get
            {
                return GetValue(() => InstallDirVisibility);
            }

            set
            {
                SetValue(() => InstallDirVisibility, value);
            }
        }

        public string InstallDir
        {
            get
            {
                // The first read outside design mode expands the variable, strips surrounding
                // double quotes and writes the value back. Later reads return the stored variable
                // unchanged. For example, a stored value of "\"C:\Apps\Tool\"" becomes
                // C:\Apps\Tool, since Trim removes quotes only at the ends.
                if (_installDirPathResolved == false)
                {
                    // This is a dummy path for design-time data (no bundle exists in design mode -> Bootstrapper.Command.Variables will be null)
                    if (MainWindowViewModel.Model.IsInDesignMode)
                    {
                        // This returns early without setting _installDirPathResolved, so the
                        // designer always gets this path.
                        return @"C:\Program Files\Company\Product";
                    }

                    // Resolve any variables in the Install Directory text box path and update the variable in the bundle
                    string path = ReadVariableFromBundle(Model.Configuration.UI.Pages.InstallWelcome.InstallDirVariable);

                    // A null or empty value is not passed to FormatString.
                    if (!string.IsNullOrEmpty(path))
                    {
                        path = Engine.FormatString(path);
                    }

                    // Strip off double quotes if the path is already in quotes for certain CLI paths
                    path = path.Trim(new[] { '\"' });

                    WriteVariableToBundle(Model.Configuration.UI.Pages.InstallWelcome.InstallDirVariable, path, false);

                    _installDirPathResolved = true;
                }

                // The result is always read back from the bundle variable, so a value written by
                // the setter or elsewhere appears on the next read.
                return ReadVariableFromBundle(Model.Configuration.UI.Pages.InstallWelcome.InstallDirVariable);
            }

            set
            {
                // The setter writes the value as given, with no expansion, and does not reset
                // _installDirPathResolved. It then raises the change, revalidates and recomputes
                // the button.
                WriteVariableToBundle(Model.Configuration.UI.Pages.InstallWelcome.InstallDirVariable, value, false);
                OnPropertyChanged("InstallDir");
                ValidatePaths();
                CheckInstallButtonEnabled();
            }
        }

        public Visibility PathValidationErrorVisibility
        {
            get
            {
                return GetValue(() => PathValidationErrorVisibility);
            }

            set
            {
                SetValue(() => PathValidationErrorVisibility, value);
            }
        }

        public string PathValidationError
        {
            get
            {
                return GetValue(() => PathValidationError);
            }

            set
            {
                SetValue(() => PathValidationError, value);
            }
        }

        public ICommand FolderSelectionDialogCommand
        {
            get
            {
                // Each read builds a new command. The dialog is disposed after use, and only an OK
                // result assigns InstallDir, so validation and button state follow through its
                // setter.
                return new RelayCommand(p =>
                {
                    // The folder selection dialog
                    using (FolderBrowserDialog fdlg = new FolderBrowserDialog())
                    {
                        if (fdlg.ShowDialog() == DialogResult.OK)
                        {
                            InstallDir = fdlg.SelectedPath;
                        }
                    }
                });
            }
        }

        #endregion
        #region PageViewModelBase Methods

        /// <summary>
        /// Both passive and silent mode return true without doing anything else.
        /// </summary>
        public override bool OnPassiveMode()
        {
            return true;
        }

        public override bool OnSilentMode()
        {
            return true;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Sets the title and visibilities from configuration and the default feedback choice, then
        /// builds the license viewer.
        /// </summary>
        private void InitializeEvents()
        {
            // Update visibility of controls
            if (Model.Configuration.UI.Pages.InstallWelcome.ShowLicenseInfo)
            {
                Title = string.Format(LocalizationReader.GetString("WelcomePage_WelcomeAgreeText"),
                                          Model.BundleInfo.BundleAttributes.DisplayName);
                LicenseInfoVisibility = Visibility.Visible;
            }
            else
            {
                Title = string.Format(LocalizationReader.GetString("WelcomePage_WelcomeText"),
                                          Model.BundleInfo.BundleAttributes.DisplayName);
                LicenseInfoVisibility = Visibility.Collapsed;
                // With no license to accept, Install is enabled at once. CheckInstallButtonEnabled
                // may still turn it off if directory validation fails.
                InstallEnabled = true;
            }

            // When InstallMetrics is missing, the checkbox is hidden and its default is false.
            if ((Model.Configuration.InstallMetrics != null) && Model.Configuration.InstallMetrics.ShowSendMetrics)
            {
                SendFeedbackVisibility = Visibility.Visible;
            }
            else
            {
                SendFeedbackVisibility = Visibility.Collapsed;
            }

            // Setup defaults from properties
            SendFeedbackChecked = (Model.Configuration.InstallMetrics != null) && Model.Configuration.InstallMetrics.SendMetricsDefault;

            // Update visibility for install folder and drive controls
            if (Model.Configuration.UI.Pages.InstallWelcome.ShowInstallDirSelection)
            {
                InstallDirVisibility = Visibility.Visible;
            }
            else
            {
                InstallDirVisibility = Visibility.Collapsed;
            }

            // The license path is chosen by culture. The file's text is encoded to bytes with
            // Encoding.Default and loaded as RTF into a new FlowDocument. A missing or unreadable
            // file makes File.ReadAllText throw, and this method does not catch it.
            string licenseFile = MainWindowViewModel.LicenseRtfReader.GetLicenseFullFile(Model.Configuration.UI.Culture);
            MemoryStream stream = new MemoryStream(Encoding.Default.GetBytes(File.ReadAllText(licenseFile)));
            FlowDocument document = new FlowDocument();
            TextRange range = new TextRange(document.ContentStart, document.ContentEnd);
            range.Load(stream, System.Windows.DataFormats.Rtf);
            // The RichTextBox is read-only, scrolls vertically as needed, and is exposed through
            // LicenseDocument for the view to host.
            RichTextBox rtb = new RichTextBox(document);

            rtb.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            rtb.IsReadOnly = true;

            // Set General Product Install License
            LicenseDocument = rtb;
        }

        /// <summary>
        /// A check runs only when feature selection is off and directory selection is shown. Either
        /// outcome shows the calculator's Message; only _installFoldersValid differs.
        /// </summary>
        private void ValidatePaths()
        {
            if (!MainWindowViewModel.IsFeatureSelectionEnabled)
            {
                DiskSpaceCalculator diskSpaceCalculator = new DiskSpaceCalculator(MainWindowViewModel);

                // SpecialFolder.System gives the system directory path, such as
                // C:\Windows\System32, not just a drive root. The same value is passed for the
                // four arguments after InstallDir.
                string systemVolume = Environment.GetFolderPath(Environment.SpecialFolder.System);

                // Validate install directory       
                if (Model.Configuration.UI.Pages.InstallWelcome.ShowInstallDirSelection)
                {
                    if (diskSpaceCalculator.Validate(InstallDir, systemVolume, systemVolume, systemVolume, systemVolume) == false)
                    {
                        PathValidationErrorVisibility = Visibility.Visible;
                        PathValidationError = diskSpaceCalculator.Message;
                        _installFoldersValid = false;
                    }
                    else
                    {
                        PathValidationErrorVisibility = Visibility.Visible;
                        PathValidationError = diskSpaceCalculator.Message;
                        _installFoldersValid = true;
                    }
                }
            }
        }

        /// <summary>
        /// If both the license and directory selection are shown, Install needs the license
        /// accepted and valid folders. If only the license is shown, it needs acceptance. Otherwise
        /// it needs valid folders, which stays true when no check ran, so with neither shown
        /// Install stays enabled.
        /// </summary>
        private void CheckInstallButtonEnabled()
        {
            // if both license info and install dir selection are shown
            if (Model.Configuration.UI.Pages.InstallWelcome.ShowLicenseInfo && Model.Configuration.UI.Pages.InstallWelcome.ShowInstallDirSelection)
            {
                // if license is accepted and install folders is valid - enable install
                if (AcceptLicenseChecked && _installFoldersValid)
                {
                    InstallEnabled = true;
                }
                else
                {
                    InstallEnabled = false;
                }
            }
            // if license info is being shown
            else if (Model.Configuration.UI.Pages.InstallWelcome.ShowLicenseInfo)
            {
                // if license is accepted - enable install
                if (AcceptLicenseChecked)
                {
                    InstallEnabled = true;
                }
                else
                {
                    InstallEnabled = false;
                }
            }
            // if install dir selection is shown
            else
            {
                // if install folders are valid - enable install
                if (_installFoldersValid)
                {
                    InstallEnabled = true;
                }
                else
                {
                    InstallEnabled = false;
                }
            }

        }

        private void WriteSendMetrics(bool value)
        {
            try
            {
                // The value name is "SendMetrics_" plus the upgrade code lower-cased with its
                // braces removed. For example, "{ABC-12}" gives "SendMetrics_abc-12".
                string regKeyName = "SendMetrics_" +
                                    MainWindowViewModel.StatusInfo.InstallerInfo.BundleUpgradeCode.ToLower().Replace(
                                        "{", "").Replace("}", "");

                // The value is stored as the string "1" or "0" under
                // HKCU\SOFTWARE\VisualInstaller, and Registry.SetValue creates the key if it is
                // absent.
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\VisualInstaller", regKeyName, value == true ? "1" : "0",
                                  RegistryValueKind.String);
            }
            catch (Exception e)
            {
                // Any failure is only logged, including a null upgrade code, so toggling the
                // checkbox never throws from here.
                Model.Logger.Log(e.Message);
            }
        }

        #endregion
    }
}

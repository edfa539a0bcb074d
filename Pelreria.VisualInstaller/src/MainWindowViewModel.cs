/*
 * Runs the whole installer UI for a WiX Burn bundle, from detection to shutdown. The constructor
 * builds the shared StatusInfo and the localization readers, then subscribes to the engine's
 * detect, plan, cache, execute and apply events. Detect handlers record packages, features and
 * related bundles in StatusInfo. OnDetectComplete then chooses a page sequence (help, layout,
 * newer version, maintenance or install) and queues it on the bootstrapper dispatcher. Pages call
 * PlanAction, and OnPlanComplete starts ApplyAction when planning succeeds. The Canceled flag is
 * read by most engine callbacks to answer Result.Cancel, and OnApplyComplete moves to Finish or
 * FinishError.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Shell;
using System.Windows.Threading;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Microsoft.Win32;
using Pelreria.Base.MVVM;
using Pelreria.Base.UI;
using Pelreria.Base.UI.Controls;
using Pelreria.VisualInstaller.Data;
using Pelreria.VisualInstaller.DesignTimeConfig;
using Pelreria.VisualInstaller.Localization;
using Pelreria.VisualInstaller.Pages;
using Pelreria.VisualInstaller.Status;
using Pelreria.VisualInstaller.Utilities;
using MessageBox = Pelreria.Base.UI.MessageBox;

namespace Pelreria.VisualInstaller
{
    /// <summary>
    /// The MainViewModel is connected to the MainWindow. This view model controls all the functionality of the installer.
    /// It implements all event handlers of the bootstrapper.
    /// It switches the pages.
    /// It controls the header ui elements.
    /// Also every interaction with the bundle object is done here.
    /// </summary>
    public class MainWindowViewModel : ViewModelBase
    {
        #region Private member variables

        /// <summary>
        /// Reached on nearly every path: the engine, logger, configuration and bundle info all come
        /// through this model, including the Model and Bootstrapper properties.
        /// </summary>
        private Model _model;
        private Theme _theme;
        /// <summary>
        /// Stays null until InitializePageSequence matches one of its five sequences, or until the
        /// page overload of SetCurrentPage falls back to the install sequence. The step-bar helpers
        /// check it for null before use.
        /// </summary>
        private PagesStateMachine _pagesState;
        private LocalizationReader _localizationReader;
        private LicenseRtfReader _licenseRtfReader;
        /// <summary>
        /// Created only outside design mode, so it is null at design time. It holds the shared run
        /// state: burn state and action, packages, payloads, timestamps, the cancel flag and the
        /// final result.
        /// </summary>
        private StatusInfo _statusInfo;
        /// <summary>
        /// Computed once in the constructor and never changed afterwards. The options page,
        /// OnPlanPackageBegin and OnPlanMsiFeature all depend on it.
        /// </summary>
        private bool _isFeatureSelectionEnabled;
        
        #endregion
        

        #region Public Events

        /// <summary>
        /// Raised only by the Canceled setter, and only when the flag actually changes value.
        /// </summary>
        public event OnInstallationCanceled InstallationCanceled;

        /// <summary>
        /// Raised from OnCacheAcquireBegin each time a payload acquisition starts, once its package
        /// and payload records have been found or added. It carries both records.
        /// </summary>
        public event OnCachePackageChanged CachePackageChanged;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MainWindowViewModel"/> class.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="theme"></param>
        public MainWindowViewModel(Model model, Theme theme)
        {
            // The parameterless constructor passes null. A fresh Model is built so the rest of the
            // constructor always has a model to read.
            if (model == null)
            {
                // In design mode the design-time page is assigned before _model is set; this works
                // because CurrentPage is stored through the base class.
                model = new Model(null);
                // In case of design mode set the design time pages.
                if (model.IsInDesignMode)
                {
                    CurrentPage = new DesignTimePage1();
                }
            }

            _model = model;
            _theme = theme;
            
            // Initialize the StatusInfo object
            if (!model.IsInDesignMode)
            {
                // StatusInfo receives the bootstrapper command and this view model, then gathers
                // system information into the log. InstallationMode has to be set after this line,
                // because its setter writes into StatusInfo.
                _statusInfo = new StatusInfo(Model.Bootstrapper.Command, this);
                _statusInfo.CollectSystemInfo(Model.Logger);
                // Setting this property writes StatusInfo.InstallMode and also raises the change
                // notification for bindings.
                InstallationMode = InstallationMode.Undefined;
            }

            // Initialize the hwnd
            Hwnd = IntPtr.Zero;

            // Initial transition of the page
            Transition = Model.Configuration.UI.Transition.ToString();

            // Initialize events to listen and to handle
            InitializeEvents();

            // Initialize the localization reader and the rtf reader.
            CultureInfo systemCulture = GetSystemCulture();
            // Both readers receive the configured culture, the system culture as a fallback, the
            // logger and a flag that is false in design mode. Only the key prefix differs: empty
            // for UI strings, "license_" for the license text.
            _localizationReader = new LocalizationReader(_model.Configuration.UI.Culture, systemCulture, _model.Logger, "", !model.IsInDesignMode);
            _licenseRtfReader = new LicenseRtfReader(_model.Configuration.UI.Culture, systemCulture, _model.Logger, "license_", !model.IsInDesignMode);

            // True only when the bundle lists at least one selectable feature. For example, a null
            // list or a list with Count 0 disables feature selection for the whole run.
            _isFeatureSelectionEnabled = model.BundleInfo.SelectableFeatureInfos != null && model.BundleInfo.SelectableFeatureInfos.Count > 0;

            // Starts empty. InitializeProcessStepBar replaces it once a page sequence is chosen.
            ProcessStepList = new StepCollection();
        }

        /// <summary>
        /// Used for design time support. Only this one is called from the design time!
        /// </summary>
        public MainWindowViewModel() : this(null, Theme.Blue) { }

        #endregion

        #region Public Properties

        public Model Model
        {
            get { return _model; }
        }

        public Theme Theme
        {
            get { return _theme; }
        }

        public StatusInfo StatusInfo
        {
            get { return _statusInfo; }
        }

        /// <summary>
        /// Holds the operation of the related bundle reported most recently by
        /// OnDetectRelatedBundle.
        /// </summary>
        public RelatedOperation BundleOperation
        {
            get { return StatusInfo.BundleOperation; }
        }

        public BootstrapperApplication Bootstrapper
        {
            get { return _model.Bootstrapper; }
        }

        /// <summary>
        /// Assigned from outside this class. It supplies the style, resources and taskbar info for
        /// dialogs and for progress at apply completion.
        /// </summary>
        public Window MainWindow { get; set; }

        /// <summary>
        /// Passed to Engine.Apply as the parent window handle. It stays IntPtr.Zero unless the
        /// window code assigns it.
        /// </summary>
        public IntPtr Hwnd { get; set; }

        public PagesStateMachine PageStateMachine
        {
            get { return _pagesState; }
        }

        /// <summary>
        /// Active page in process step bar.
        /// </summary>     
        public int ActiveProcessStep
        {
            // Zero-based index into ProcessStepList, counting only pages flagged
            // AddToProcessStepBar. The value -1 marks that no step is active yet.
            get { return GetValue(() => ActiveProcessStep); }
            set { SetValue(() => ActiveProcessStep, value); }
        }

        /// <summary>
        /// Visibility of process step bar.
        /// </summary>     
        public Visibility ProcessStepBarVisibility
        {
            // Always set opposite to HeaderSepartorVisibility: when the step bar is shown, the
            // header separator is hidden.
            get { return GetValue(() => ProcessStepBarVisibility); }
            set { SetValue(() => ProcessStepBarVisibility, value); }
        }

        /// <summary>
        /// UI list with process steps.
        /// </summary>
        public StepCollection ProcessStepList
        {
            get { return GetValue(() => ProcessStepList); }
            set { SetValue(() => ProcessStepList, value); }
        }

        public Visibility HeaderSepartorVisibility
        {
            get { return GetValue(() => HeaderSepartorVisibility); }
            set { SetValue(() => HeaderSepartorVisibility, value); }
        }

        /// <summary>
        /// Get/Set the transition of the current page.
        /// </summary>
        public string Transition
        {
            get { return GetValue(() => Transition); }
            // Initialised from the configured transition. SetCurrentPage passes its own transition
            // string to the page state machine instead.
            set { SetValue(() => Transition, value); }
        }

        /// <summary>
        /// Get/Set the current page as framework element.
        /// </summary>
        public FrameworkElement CurrentPage
        {
            get { return GetValue(() => CurrentPage); }
            set { SetValue(() => CurrentPage, value); }
        }
        
        /// <summary>
        /// Get/Set the installation mode.
        /// </summary>
        public InstallationMode InstallationMode
        {
            // The getter reads StatusInfo directly, while the setter writes StatusInfo and also
            // calls SetValue so that bound views are notified. StatusInfo is therefore the single
            // source of the value.
            get { return StatusInfo.InstallMode; }
            set 
            {
                StatusInfo.InstallMode = value;
                SetValue(() => InstallationMode, value);
            }
        }

        /// <summary>
        /// Get the product name.
        /// </summary>
        public string ProductName
        {
            // Read from the bundle's display name on every access; nothing is cached.
            get { return Model.BundleInfo.BundleAttributes.DisplayName; }
        }

        /// <summary>
        /// Get/Set canceled flag.
        /// </summary>
        public bool Canceled
        {
            get { return StatusInfo.CanceledByUser; }
            set
            {
                // The guard makes repeated assignments of the same value do nothing. For example,
                // answering No when Canceled is already false raises no event and queues no
                // shutdown.
                if (StatusInfo.CanceledByUser != value)
                {
                    StatusInfo.CanceledByUser = value;
                    OnPropertyChanged("Canceled");
                    if (InstallationCanceled != null)
                    {
                        // Subscribers are notified before the shutdown decision, so they still see
                        // the dispatcher running.
                        InstallationCanceled(this, new InstallationCanceledEventArgs());
                    }

                    // During an apply event (i.e. installation stage) the main window will close when the apply process is finished.
                    // So shut down the dispatcher only if we are not in the apply stage, e.g. during detect or plan.
                    // The OnApplyComplete event handler will shut down the application. The result can be sent to the server in the OnShutdown event handler.
                    if (StatusInfo.BurnState != BurnStates.Apply)
                    {
                        // Queued with BeginInvoke rather than run inline, so the shutdown happens
                        // after the current dispatcher work finishes, for example after the cancel
                        // dialog's handler returns.
                        Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() => Bootstrapper.Dispatcher.InvokeShutdown()));
                    }
                }
            }
        }

        /// <summary>
        /// Get/Set the LocalizationReader.
        /// </summary>
        public LocalizationReader LocalizationReader
        {
            get { return _localizationReader; }
            // Unlike the license reader, this one can be replaced after construction. Later
            // lookups for message box buttons, feature names and errors use the replacement.
            set { _localizationReader = value; }
        }

        /// <summary>
        /// Get/Set the LicenseRtfReader.
        /// </summary>
        public LicenseRtfReader LicenseRtfReader
        {
            get { return _licenseRtfReader; }
        }

        /// <summary>
        /// Determines if the feature selection shoud be shown on the options page
        /// </summary>
        public bool IsFeatureSelectionEnabled
        {
            get { return _isFeatureSelectionEnabled; }
        }

        /// <summary>The Features page shows only when feature selection is enabled and the action installs or modifies.</summary>
        public bool IsFeatureSelectionPageShown
        {
            // Example: with selectable features present and BurnAction Uninstall, this is false.
            // UpdateReplace is not listed here, although the plan handlers below honour selections
            // during UpdateReplace.
            get { return IsFeatureSelectionEnabled && (StatusInfo.BurnAction == LaunchAction.Install || StatusInfo.BurnAction == LaunchAction.Modify); }
        }

        /// <summary>
        /// Close command.
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                // A new command is built on every property read. It can always execute and
                // discards RequestCancel's result, so closing from here depends on the Canceled
                // setter.
                return new RelayCommand((param) =>
                {
                    this.RequestCancel();
                },
                (param) =>
                {
                    return true;
                });
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Starts the bootstrapper Plan() method.
        /// </summary>
        /// <param name="action">The installation action</param>
        public void PlanAction(LaunchAction action)
        {
            // PlannedAction is recorded before Engine.Plan, so that state is already set when the
            // engine raises its plan callbacks, ending in OnPlanComplete.
            Model.Logger.Log("Plan Action: " + action);
            Model.PlannedAction = action;
            Model.Bootstrapper.Engine.Plan(action);
        }

        /// <summary>
        /// Starts the bootstrapper Apply() method.
        /// </summary>
        public void ApplyAction()
        {
            Model.Logger.Log("Apply Action");
            // Called from OnPlanComplete after a successful plan. Apply progress then arrives
            // through OnApplyBegin, the cache and execute handlers, and OnApplyComplete.
            Model.Bootstrapper.Engine.Apply(Hwnd);
        }

        /// <summary>
        /// Initialize the sequence of bootstrapper pages.
        /// </summary>
        /// <param name="pageSequence">The page sequence.</param>
        /// <param name="setFirstPage">True if the first page should be set.</param>
        public void InitializePageSequence(PageSequence pageSequence, bool setFirstPage = true)
        {
            // If pageSequence matches none of the five values, _pagesState keeps whatever it held
            // before, which can be null.
            if (pageSequence == PageSequence.InstallUiSequence)
            {
                _pagesState = new PageStateMachineInstallUiSequence(this);
            }
            else if (pageSequence == PageSequence.MaintenanceUiSequence)
            {
                _pagesState = new PageStateMachineMaintenanceUiSequence(this);
            }
            else if (pageSequence == PageSequence.NewerVersionInstalledUiSequence)
            {
                _pagesState = new PageStateMachineNewerVersionInstalledUiSequence(this);
            }
            else if (pageSequence == PageSequence.HelpUiSequence)
            {
                _pagesState = new PageStateMachineHelpUiSequence(this);
            }
            else if (pageSequence == PageSequence.LayoutUiSequence)
            {
                _pagesState = new PageStateMachineLayoutUiSequence(this);
            }
            // The step bar is rebuilt from the new sequence first, which sets ActiveProcessStep to
            // -1 whenever the sequence has bar pages.
            InitializeProcessStepBar();
            if (setFirstPage)
            {
                // Runs only when setFirstPage is true. After a reboot OnDetectComplete passes
                // false, so no first page is shown and planning starts directly.
                ActiveProcessStep = 0;
                _pagesState.SetFirstPage();
            }
        }

        /// <summary>
        /// Set the current page with IBootstrapperPage.
        /// </summary>
        /// <param name="page"></param>
        /// <param name="Transition"></param>
        public void SetCurrentPage(IBootstrapperPage page, string Transition = "default")
        {
            if (_pagesState == null) 
            {
                // The fallback warns the user, then uses the install sequence so that the page can
                // still be set.
                MessageBox.Show("Page sequence not initialized, defaulting to InstallUiSequence", "Error", _theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor, MainWindow.Style, MainWindow.Resources);
                _pagesState = new PageStateMachineInstallUiSequence(this);
            }
            // The step bar is moved before the page changes, using the page's localized name id as
            // the step key.
            SetProcessStepByPageName(page.LocalizedPageNameId);
            _pagesState.SetPage(page, Transition);
        }

        /// <summary>
        /// Set the current page with page name.
        /// </summary>
        /// <param name="PageName"></param>
        /// <param name="Transition"></param>
        public void SetCurrentPage(string PageName, string Transition = "default")
        {
            // The page name is first translated into its localized name id. If no page matches, or
            // the bar is empty, the id is empty and the active step stays as it is.
            SetProcessStepByPageName(GetProcessStepName(PageName));
            _pagesState.SetPage(PageName, Transition);
        }        

        /// <summary>
        /// Forward the window closing event to the RequestCancel method.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnWindowClosing(object sender, CancelEventArgs e)
        {
            // Window closing is cancelled whenever RequestCancel returns false, that is, when the
            // user answers No.
            e.Cancel = !this.RequestCancel();
        }

        /// <summary>
        /// Asks the user whether to cancel (if allowed) and sets the canceled flag accordingly.
        /// </summary>
        /// <param name="showMessage">True if the user should be asked.</param>
        public bool RequestCancel(bool showMessage = true)
        {
            Model.Logger.Log("Request cancel called");

            MessageBox.LocalizationStrings messageBoxLocalizationStrings;
            // The same lock is taken in OnApplyComplete, so a cancel decision and the processing
            // of the apply result do not interleave.
            lock (this)
            {
                if (showMessage == true)
                {
                    // Localized captions for all message box buttons are built on every call, even
                    // though only Yes and No are shown.
                    messageBoxLocalizationStrings = new MessageBox.LocalizationStrings(
                        LocalizationReader.GetString("MsgBox_Ok"),
                        LocalizationReader.GetString("MsgBox_Cancel"),
                        LocalizationReader.GetString("MsgBox_Abort"),
                        LocalizationReader.GetString("MsgBox_Retry"),
                        LocalizationReader.GetString("MsgBox_Ignore"),
                        LocalizationReader.GetString("MsgBox_Yes"),
                        LocalizationReader.GetString("MsgBox_No")
                        );

                    // The answer sets Canceled in both directions. Yes triggers the setter's event
                    // and the possible shutdown; No resets a flag that was set earlier.
                    if (MessageBox.Show(LocalizationReader.GetString("General_CancelQuestion"), LocalizationReader.GetString("General_Close"), MessageBoxButtons.YesNo, Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor, messageBoxLocalizationStrings, MainWindow.Style, MainWindow.Resources) == DialogResult.Yes)
                    {
                        Model.Logger.Log("User selected yes");
                        this.Canceled = true;
                    }
                    else
                    {
                        Model.Logger.Log("User selected no");
                        this.Canceled = false;
                    }
                }
                else
                {
                    // With showMessage false the user is not asked and cancellation is forced.
                    Model.Logger.Log("User was not allowed to select -> cancel install");
                    this.Canceled = true;
                }
                // The returned flag decides whether OnWindowClosing lets the window close.
                return this.Canceled;
            }
        }


        /// <summary>
        /// Read a variable from the bundle.
        /// </summary>
        /// <param name="variableName">Variable name.</param>
        /// <returns>variable value.</returns>
        public string ReadVariableFromBundle(string variableName)
        {
            // Returns an empty string when the lookup throws, so a missing variable and an empty
            // variable look the same to callers. OnDetectComplete relies on this by testing with
            // IsNullOrEmpty.
            string variableValue = string.Empty;
            try
            {
                // Read variablr
                string logMessage = string.Format("Getting variable '{0}' from the bundle.", variableName);
                Model.Logger.Log(logMessage);
                variableValue = Model.Engine.StringVariables[variableName];
            }
            catch (Exception ex)
            {
                string logMessage = string.Format("The variable '{0}' does not exist in the bundle.\n{1}", variableName, ex.Message);
                Model.Logger.Log(logMessage, LogType.Error);
            }
            return variableValue;
        }

        /// <summary>
        /// Writes a variable value to the variable in the bundle.
        /// </summary>
        /// <param name="variableName">Variable name.</param>
        /// <param name="variableValue">Variable value.</param>
        /// <param name="hidePassword">Determines if the password should be hidden within the log file.</param>
        public void WriteVariableToBundle(string variableName, string variableValue, bool hidePassword = false)
        {
            // Only the logged text is masked when hidePassword is true. The real value is still
            // written to the engine.
            string variableValueOriginal = variableValue;
            if (hidePassword == true)
            {
                variableValueOriginal = "##########";
            }

            try
            {
                // write variablr
                string logMessage = string.Format("Writing variable '{0}' with the value '{1}' to the bundle.", variableName, variableValueOriginal);
                Model.Logger.Log(logMessage);
                // Failures are logged and swallowed, so callers get no signal that the write did
                // not happen.
                Model.Engine.StringVariables[variableName] = variableValue;
            }
            catch (Exception ex)
            {
                string logMessage = string.Format("Error writing variable '{0}' with the value {1} to bundle.\n{2}", variableName, variableValueOriginal, ex.Message);
                Model.Logger.Log(logMessage, LogType.Error);
            }
            
        }

        /// <summary>
        /// Determines if a variable exists in the bundle.
        /// </summary>
        /// <param name="variableName"></param>
        /// <returns></returns>
        public bool DoesVariableExistsInBundle(string variableName)
        {
            // An empty or null name is rejected before touching the engine.
            if (string.IsNullOrEmpty(variableName))
            {
                Model.Logger.Log("DoesVariableExistInBundle: variableName is empty");
                return false;
            }
            try
            {
                // Read variablr
                string logMessage = string.Format("DoesVariableExistsInEgnine variable '{0}' in the bundle.", variableName);
                Model.Logger.Log(logMessage);
                // Existence is tested by reading the value and treating an exception as absence;
                // the value read is thrown away.
                string value = Model.Engine.StringVariables[variableName];
            }
            catch (Exception)
            {
                string logMessage = string.Format("variable '{0}' does not exist in the bundle.", variableName);
                Model.Logger.Log(logMessage);
                return false;
            }

            Model.Logger.Log(string.Format("variable '{0}' does exist in the bundle.", variableName));
            return true;
        }

        #endregion

        

        #region Private helper methods

        /// <summary>
        /// Initialize events
        /// </summary>
        private void InitializeEvents()
        {
            Model.Logger.Log("registering events");
            // With no bootstrapper, no engine events are wired and the engine callbacks below
            // never run.
            if (Bootstrapper != null)
            {
	            Bootstrapper.DetectBegin += OnDetectBegin;
	            Bootstrapper.DetectRelatedBundle += OnDetectRelatedBundle;
                Bootstrapper.DetectRelatedMsiPackage += OnDetectRelatedMsiPackage;
                Bootstrapper.DetectTargetMsiPackage += OnDetectTargetMsiPackage;
                Bootstrapper.DetectMsiFeature += OnDetectMsiFeature;
	            Bootstrapper.DetectPackageComplete += OnDetectPackageComplete;
	            Bootstrapper.DetectComplete += OnDetectComplete;
	            Bootstrapper.DetectUpdateBegin += OnDetectUpdateBegin;

	            Bootstrapper.PlanBegin += OnPlanBegin;
	            Bootstrapper.PlanComplete += OnPlanComplete;
	            Bootstrapper.PlanPackageBegin += OnPlanPackageBegin;
	            Bootstrapper.PlanMsiFeature += OnPlanMsiFeature;
	            Bootstrapper.PlanPackageComplete += OnPlanPackageComplete;
	            Bootstrapper.PlanRelatedBundle += OnPlanRelatedBundle;
	            Bootstrapper.PlanTargetMsiPackage += OnPlanTargetMsiPackage;

	            Bootstrapper.ExecuteBegin += OnExecuteBegin;
	            Bootstrapper.ExecuteComplete += OnExecuteComplete;
	            Bootstrapper.ExecutePackageBegin += OnExecutePackageBegin;
	            Bootstrapper.ExecutePackageComplete += OnExecutePackageComplete;
	            Bootstrapper.ExecutePatchTarget += OnExecutePatchTarget;
	            Bootstrapper.ExecuteMsiMessage += OnExecuteMsiMessage;

	            Bootstrapper.CacheAcquireBegin += OnCacheAcquireBegin;
	            Bootstrapper.CacheAcquireComplete += OnCacheAcquireComplete;
	            Bootstrapper.CacheAcquireProgress += OnCacheAcquireProgress;
	            Bootstrapper.CacheBegin += OnCacheBegin;
	            Bootstrapper.CacheComplete += OnCacheComplete;
	            Bootstrapper.CachePackageBegin += OnCachePackageBegin;
	            Bootstrapper.CachePackageComplete += OnCachePackageComplete;
	            Bootstrapper.CacheVerifyBegin += OnCacheVerifyBegin;
	            Bootstrapper.CacheVerifyComplete += OnCacheVerifyComplete;

	            // OnError, OnShutdown, OnResolveSource and OnProgress cover errors, shutdown,
	            // download sources and progress. ApplyBegin and ApplyComplete bracket the apply
	            // phase.
	            Bootstrapper.Error += OnError;
	            Bootstrapper.Shutdown += OnShutdown;
	            Bootstrapper.ResolveSource += OnResolveSource;
	            Bootstrapper.Progress += OnProgress;
	            Bootstrapper.ApplyBegin += OnApplyBegin;
	            Bootstrapper.ApplyComplete += OnApplyComplete;
            }
        }

        private void OnDetectUpdateBegin(object sender, DetectUpdateBeginEventArgs e)
        {
            // The update location is stored before CheckForUpdate runs, which receives this view
            // model and may read it from StatusInfo.
            Model.Logger.Log("DetectUpdateBegin: UpdateLocation=" + e.UpdateLocation);
            StatusInfo.UpdateUrl = e.UpdateLocation;
            
            // Get additional download information.
            StatusInfo.AvailableUpdate = CheckForUpdate.GetAvailableUpdate(this);
        }

        /// <summary>
        /// Progress callbacks are one of the points where a user cancel reaches the engine, through
        /// Result.Cancel.
        /// </summary>
        private void OnProgress(object sender, ProgressEventArgs e)
        {
            // Cancel the process
            if (Canceled == true)
            {
                e.Result = Result.Cancel;
            }
        }

        private void OnDetectTargetMsiPackage(object sender, DetectTargetMsiPackageEventArgs e)
        {
        }

        /// <summary>
        /// Only features found in the bundle's selectable-feature list are recorded. The package
        /// record is created if missing, and any package that gains a feature is marked selectable.
        /// </summary>
        private void OnDetectMsiFeature(object sender, DetectMsiFeatureEventArgs e)
        {
            Package package = StatusInfo.GetPackageByIdAddIfNotFound(e.PackageId, Model.BundleInfo);
            if (package != null)
            {
                SelectableFeatureInfo selectableFeature = Model.BundleInfo.GetSelectableFeature(e.FeatureId);
                if (selectableFeature != null)
                {
                    Model.Logger.Log("OnDetectMsiFeature, PackageId = " + e.PackageId + ", FeatureId=" + e.FeatureId + ", State=" + e.State);

                    string description = string.Empty;
                    string featureName = string.Empty;
                    ulong size = 0;

                    // The display name comes from the localization keyed by feature id, falling
                    // back to the configured FeatureName when no string is found.
                    featureName = LocalizationReader.TryGetString(selectableFeature.FeatureId);
                    if (string.IsNullOrEmpty(featureName))
                    {
                        featureName = selectableFeature.FeatureName;
                    }
                    // The description stays empty when no DescriptionId is configured.
                    if (!string.IsNullOrEmpty(selectableFeature.DescriptionId))
                    {
                        description = LocalizationReader.TryGetString(selectableFeature.DescriptionId);
                    }
                    // MaxSize is parsed as an unsigned integer. For example, "2048" gives size
                    // 2048, while a null, negative or non-numeric value records size 0.
                    if (ulong.TryParse(selectableFeature.MaxSize, out size))
                    {
                        package.MsiFeatureStates.Add(new MsiFeatureState(selectableFeature.FeatureId, featureName, description, size, e.State));
                    }
                    else
                    {
                        package.MsiFeatureStates.Add(new MsiFeatureState(selectableFeature.FeatureId, featureName, description, 0, e.State));
                    }
                    // Make this package selectable since it contains features
                    package.SetSelectable();
                }
            }
        }

        /// <summary>
        /// This only updates packages already in StatusInfo, because it uses GetPackageById; the
        /// other handlers use the variants that add missing packages.
        /// </summary>
        private void OnDetectRelatedMsiPackage(object sender, DetectRelatedMsiPackageEventArgs e)
        {
            // Only downgrades are logged. Every other operation is stored without a log line.
            if (e.Operation == RelatedOperation.Downgrade)
            {
                Model.Logger.Log("Downgrade detected for package: " + e.PackageId + " ProductCode=" + e.ProductCode);
            }

            Package package = StatusInfo.GetPackageById(e.PackageId);
            if (package != null)
            {
                package.PackageOperation = e.Operation;
            }
        }

        /// <summary>
        /// Works together with OnCacheVerifyBegin, which increments NumberOfVerifyAttempts before
        /// each verify. On failure TryAgain is answered while the count is below 10. At 10 the
        /// result is left unchanged, so the engine's own handling applies.
        /// </summary>
        private void OnCacheVerifyComplete(object sender, CacheVerifyCompleteEventArgs e)
        {
            Package package = StatusInfo.GetPackageByIdAddIfNotFound(e.PackageId, Model.BundleInfo);
            if (package != null)
            {
                Payload payload = package.GetPayloadByIdAddIfNotFound(e.PayloadId, Model.BundleInfo);
                if (payload != null)
                {
                    if (!LittleHelpers.Succeeded(e.Status))
                    {
                        Model.Logger.Log("Cache verfiy failed -> retry, PayloadId=" + e.PayloadId);
                        // Arbitrary retry count
                        if (payload.NumberOfVerifyAttempts < 10)
                        {
                            e.Result = Result.TryAgain;
                        }
                    }
                    else
                    {
                        Model.Logger.Log("Cache success: PayloadId=" + e.PayloadId);
                        // The finish time is recorded only on success, in UTC to match
                        // VerifyStarted.
                        payload.VerifyFinished = System.DateTime.UtcNow;
                    }

                }
            }
        }

        private void OnCacheVerifyBegin(object sender, CacheVerifyBeginEventArgs e)
        {
            Model.Logger.Log("CacheVerifyBegin: PackageId=" + e.PackageId + ", PayloadId=" + e.PayloadId);
            // A missing package or payload record is created here, so counting starts even for
            // items not seen during detection.
            Package package = StatusInfo.GetPackageByIdAddIfNotFound(e.PackageId, Model.BundleInfo);
            if (package != null)
            {
                Payload payload = package.GetPayloadByIdAddIfNotFound(e.PayloadId, Model.BundleInfo);
                if (payload != null)
                {
                    payload.NumberOfVerifyAttempts++;
                    payload.VerifyStarted = System.DateTime.UtcNow;
                }
            }
        }

        private void OnCachePackageComplete(object sender, CachePackageCompleteEventArgs e)
        {
            Model.Logger.Log("CachePackageComplete: status=" + e.Status + ", PackageId=" + e.PackageId);
            // The cache result is stored with an empty message and the engine status, and is then
            // overwritten if the user has cancelled.
            Package package = StatusInfo.GetPackageByIdAddIfNotFound(e.PackageId, Model.BundleInfo);
            if (package != null)
            {
                package.SetCacheResult(string.Empty, e.Status);

                if (Canceled)
                {
                    Model.Logger.Log("User canceled installation");
                    // Cancel is answered to the engine and the package's cache result is forced to
                    // Canceled, so the final result reports a cancel rather than the raw status.
                    e.Result = Result.Cancel;
                    package.CacheResult.Result = InstallationResult.Canceled;
                }
            }
        }

        private void OnCachePackageBegin(object sender, CachePackageBeginEventArgs e)
        {
            Model.Logger.Log("CachePackageBegin: PackageId=" + e.PackageId + ", PackageCacheSize" + e.PackageCacheSize + ", NumPayloads=" + e.CachePayloads);
            // OnCacheAcquireBegin later overwrites this per payload with the package or container
            // id.
            StatusInfo.CurrentCachePackageId = e.PackageId;
        }

        private void OnCacheComplete(object sender, CacheCompleteEventArgs e)
        {
            Model.Logger.Log("CacheComplete: status=" + e.Status);
            // CacheStarted and CacheFinished bracket the whole cache phase, both in UTC.
            StatusInfo.CacheFinished = System.DateTime.UtcNow;
        }

        private void OnCacheBegin(object sender, CacheBeginEventArgs e)
        {
            Model.Logger.Log("CacheBegin");
            StatusInfo.CacheStarted = System.DateTime.UtcNow;
        }

        /// <summary>
        /// Acquire progress fires repeatedly during downloads and copies, so a cancel stops caching
        /// at the next progress report.
        /// </summary>
        private void OnCacheAcquireProgress(object sender, CacheAcquireProgressEventArgs e)
        {
            if (Canceled)
            {
                e.Result = Result.Cancel;
            }
        }

        /// <summary>
        /// Handles the retry policy for payload acquisition. NumberOfCacheAttempts is also
        /// incremented in OnCacheAcquireBegin, so it counts both starts and failures.
        /// </summary>
        private void OnCacheAcquireComplete(object sender, CacheAcquireCompleteEventArgs e)
        {
            Model.Logger.Log("CacheAcquireComplete: Status=" + e.Status + " PackageOrContainerId=" + e.PackageOrContainerId + ", PayloadId=" + e.PayloadId);
            
            Package package = StatusInfo.GetPackageByIdAddIfNotFound(e.PackageOrContainerId, Model.BundleInfo);
            Payload payload;

            if (package != null)
            {
                payload = package.GetPayloadByIdAddIfNotFound(e.PayloadId, Model.BundleInfo);
                if (payload != null)
                {
                    if (!LittleHelpers.Succeeded(e.Status))
                    {
                        // Automatic retries with a limit apply only when no UI is shown, or when
                        // the UI is embedded. Any other display mode always answers Retry.
                        if (Bootstrapper.Command.Display == Display.None || Bootstrapper.Command.Display == Display.Embedded)
                        {
                            // Example: a failure arriving with the count at 4 waits, retries and
                            // leaves the count at 5. A failure at 5 or more stops retrying.
                            if (payload.NumberOfCacheAttempts < 5)
                            {
                                Model.Logger.Log("Sleep 5 seconds and retry caching, Retry count=" + payload.NumberOfCacheAttempts);
                                // The wait blocks the thread that raised the event for 5 seconds
                                // before Retry is answered.
                                Thread.Sleep(5000);
                                e.Result = Result.Retry;
                            }
                            else
                            {
                                // After retries run out, a non-vital package is skipped with
                                // Ignore, while a vital package fails caching with Error.
                                if (!package.Vital)
                                {
                                    e.Result = Result.Ignore;
                                }
                                else
                                {
                                    e.Result = Result.Error;
                                }
                            }
                        }
                        else 
                        {
                            e.Result = Result.Retry;                            
                        }
                        // The counter is increased after the decision, so the check above sees the
                        // value from before this failure.
                        payload.NumberOfCacheAttempts++;
                    }
                    else
                    {
                        payload.CacheFinished = DateTime.UtcNow;
                    }
                }
                else
                {
                    Model.Logger.Log("payload is null", LogType.Error);
                }
            }
            else
            {
                Model.Logger.Log("package is null", LogType.Error);
            }
        }

        private void OnCacheAcquireBegin(object sender, CacheAcquireBeginEventArgs e)
        {
            // The current package and payload ids are published before the lookup, so StatusInfo
            // shows them even when no record can be found.
            string l = "CacheAcquireBegin: PackageOrContainerId=" + e.PackageOrContainerId + ", PayloadId=" + e.PayloadId + ", Operation=" + e.Operation + ", Source=" + e.Source;
            Model.Logger.Log(l);

            StatusInfo.CurrentCachePackageId = e.PackageOrContainerId;
            StatusInfo.CurrentCachePayloadId = e.PayloadId;

            Package package = StatusInfo.GetPackageByIdAddIfNotFound(e.PackageOrContainerId, Model.BundleInfo);
            if (package != null)
            {
                Payload payload = package.GetPayloadByIdAddIfNotFound(e.PayloadId, Model.BundleInfo);
                if (payload != null)
                {
                    // The count rises here for every acquire start; OnCacheAcquireComplete
                    // compares it against its retry limit.
                    payload.NumberOfCacheAttempts++;
                    payload.CacheStarted = System.DateTime.UtcNow;
                    // The acquire operation is stored so that subscribers to CachePackageChanged
                    // can tell how the payload is being obtained.
                    payload.CachOperation = e.Operation;

                    if(CachePackageChanged != null)
                    {
                        CachePackageChanged(this, new CachePackageChangedEventArgs(package, payload));
                    }
                }
                else
                {
                    Model.Logger.Log("payload is null", LogType.Error);
                    return;
                }
            }
            else
            {
                Model.Logger.Log("package is null", LogType.Error);
            }

        }

        /// <summary>
        /// MSI messages during execution are another point where a user cancel is answered with
        /// Result.Cancel.
        /// </summary>
        private void OnExecuteMsiMessage(object sender, ExecuteMsiMessageEventArgs e)
        {
            // Cancel the process
            if (Canceled == true)
            {
                e.Result = Result.Cancel;
            }
        }

        private void OnExecutePatchTarget(object sender, ExecutePatchTargetEventArgs e)
        {
        }

        private void OnExecutePackageComplete(object sender, ExecutePackageCompleteEventArgs e)
        {
            Model.Logger.Log("ExecutePackageComplete");
            // The package record is created if missing, then given its apply end time and its
            // install result together with the restart requirement.
            Package package = StatusInfo.GetPackageByIdAddIfNotFound(e.PackageId, Model.BundleInfo);
            if (package != null)
            {
                package.ApplyFinished = System.DateTime.UtcNow;
                Model.Logger.Log("Setting result for package: " + e.PackageId + ", Status=" + e.Status);
                package.SetInstallResult(e.Restart, string.Empty, e.Status);
                if (Canceled)
                {
                    Model.Logger.Log("Installation canceled by user");
                    // A cancel overrides the stored install result with Canceled and returns
                    // Cancel to the engine.
                    e.Result = Result.Cancel;
                    package.InstallResult.Result = InstallationResult.Canceled;
                }

            }
        }

        private void OnExecutePackageBegin(object sender, ExecutePackageBeginEventArgs e)
        {
            Model.Logger.Log("ExecutePackageBegin");
            // The package id is published so that progress views can name the package being
            // applied.
            StatusInfo.CurrentApplyPackageId = e.PackageId;
            Package package = StatusInfo.GetPackageByIdAddIfNotFound(e.PackageId, Model.BundleInfo);
            if (package != null)
            {
                package.ApplyStarted = System.DateTime.UtcNow;
            }
        }

        private void OnExecuteComplete(object sender, ExecuteCompleteEventArgs e)
        {
            // When cancelled, CurrentApplyPackageId keeps the last package id instead of being
            // cleared.
            if (Canceled == true)
                return;

            StatusInfo.CurrentApplyPackageId = string.Empty;
        }

        private void OnExecuteBegin(object sender, ExecuteBeginEventArgs e)
        {
        }

        private void OnPlanTargetMsiPackage(object sender, PlanTargetMsiPackageEventArgs e)
        {
        }

        private void OnPlanRelatedBundle(object sender, PlanRelatedBundleEventArgs e)
        {
            Model.Logger.Log("PlanRelatedBundle: " + e.BundleId + ", State=" + e.State);
        }

        private void OnPlanPackageComplete(object sender, PlanPackageCompleteEventArgs e)
        {
            Model.Logger.Log("PlanPackageComplete: " + e.PackageId + ", Requested=" + e.Requested + ", Rollback=" + e.Rollback + ", State=" + e.State + ", Status=" + e.Status + ", Execute=" + e.Execute);

            // The planned execute action is stored per package so StatusInfo knows which packages
            // will actually run.
            StatusInfo.SetPlannedPackage(e.PackageId, e.Execute);
        }

        private void OnPlanPackageBegin(object sender, PlanPackageBeginEventArgs e)
        {
            // Selections are applied only for Install, Modify and UpdateReplace. In every other
            // action the engine's default request state is kept.
            if (IsFeatureSelectionEnabled && (StatusInfo.BurnAction == LaunchAction.Install ||
                                              StatusInfo.BurnAction == LaunchAction.Modify ||
                                              StatusInfo.BurnAction == LaunchAction.UpdateReplace))
            {
                Package package = StatusInfo.GetPackageById(e.PackageId);
                if (package != null && package.IsSelectable == true)
                {
                    // The state the user chose on the features page replaces the engine's planned
                    // state for this selectable package.
                    e.State = package.RequestState;
                    e.Result = Result.Ok;
                }
            }
        }

        private void OnPlanMsiFeature(object sender, PlanMsiFeatureEventArgs e)
        {
            // Uses the same action filter as OnPlanPackageBegin, but applies at the level of a
            // single MSI feature.
            if (IsFeatureSelectionEnabled && (StatusInfo.BurnAction == LaunchAction.Install || 
                                              StatusInfo.BurnAction == LaunchAction.Modify || 
                                              StatusInfo.BurnAction == LaunchAction.UpdateReplace))
            {
                Package package = StatusInfo.GetPackageById(e.PackageId);
                if (package != null && package.IsSelectable == true)
                {
                    MsiFeatureState msiFeatureState = package.GetMsiFeatureById(e.FeatureId);
                    if (msiFeatureState != null)
                    {
                        // A feature missing from the package's recorded states keeps the engine's
                        // planned state.
                        e.State = msiFeatureState.RequestState;
                        e.Result = Result.Ok;
                    }
                }
            }
        }

        /// <summary>
        /// There are three outcomes: a cancel shuts down at once, a failed plan records the result
        /// and shows FinishError, and a successful plan shows Progress and starts Apply.
        /// </summary>
        private void OnPlanComplete(object sender, PlanCompleteEventArgs e)
        {
            Model.Logger.Log("Plan complete: status=" + e.Status);
            if (Canceled)
            {
                Bootstrapper.Dispatcher.InvokeShutdown();
            }
            else if (!LittleHelpers.Succeeded(e.Status))
            {
                // The final result is processed before the error page is queued, so the page can
                // read it.
                StatusInfo.ProcessFinalResult(e.Status);
                Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() =>
                {
                    SetCurrentPage("FinishError");
                }));
            }
            else
            {
                // Page changes are queued on the bootstrapper dispatcher rather than made on the
                // calling thread.
                Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() =>
                {
                    SetCurrentPage("Progress");
                }));
                // Apply starts right after the Progress page is queued, without waiting for the
                // page to appear.
                ApplyAction();
            }
        }

        private void OnPlanBegin(object sender, PlanBeginEventArgs e)
        {
            Model.Logger.Log("Plan Begin");
        }

        private void OnDetectPackageComplete(object sender, DetectPackageCompleteEventArgs e)
        {
            Model.Logger.Log("DetectPackageComplete: PackageId=" + e.PackageId + ", State=" + e.State + ", Status=" + e.Status);
            // Packages normally enter StatusInfo here, with their detected state. Later handlers
            // find them by id or add them if they are missing.
            StatusInfo.AddPackage(e.PackageId, Model.BundleInfo, e.State);
        }

        private void OnDetectRelatedBundle(object sender, DetectRelatedBundleEventArgs e)
        {
            Model.Logger.Log("DetectRelatedBundle: ProductCode=" + e.ProductCode + ", RelationType=" + e.RelationType + ", Version=" + e.Version + ", Operation=" + e.Operation);
            // Overwritten for each related bundle, so the last one reported wins.
            _statusInfo.BundleOperation = e.Operation;

            // The installation state is adjusted only while the action is Install. Other actions
            // just record the operation.
            if (_statusInfo.BurnAction == LaunchAction.Install)
            {
                ProductInstallationState productInstallationState = ProductInstallationState.Unknown;
                if (e.Operation == RelatedOperation.Downgrade)
                {
                    Model.Logger.Log("a higher version the bundle is already installed");
                    productInstallationState = ProductInstallationState.NewerVersionInstalled;
                    // The installed newer version is kept so that the newer-version pages can show
                    // it.
                    _statusInfo.NewerProductInstalledVersion = e.Version;
                }
                else if (e.Operation == RelatedOperation.MajorUpgrade)
                {
                    productInstallationState = ProductInstallationState.OlderVersionInstalled;

                }
                else if (e.Operation == RelatedOperation.MinorUpdate)
                {
                    productInstallationState = ProductInstallationState.OlderVersionInstalled;
                }

                // The state only ever moves to a higher enum value, so among several related
                // bundles the one that maps highest wins. Operations other than Downgrade,
                // MajorUpgrade and MinorUpdate map to Unknown.
                if (_statusInfo.ProductInstallationState < productInstallationState)
                {
                    Model.Logger.Log("Updating ProductInstallationState to: " + productInstallationState);
                    _statusInfo.ProductInstallationState = productInstallationState;
                }
                
            }
        }

        private void OnShutdown(object sender, ShutdownEventArgs e)
        {
            // https://msdn.microsoft.com/en-us/library/aa372850(v=vs.85).aspx
            Model.Logger.Log("OnShutdown");
            // A pending system restart is passed to the engine as Result.Restart.
            if (e != null && Model.RestartSystem == true)
            {
                e.Result = Result.Restart;
            }

            // Send the installation metrics if they are activated in the registry or in the bundle
            if (Model.Configuration.InstallMetrics != null)
            {
                // All three metric settings are logged before deciding whether to send, which
                // helps when reading the log later.
                Model.Logger.Log(string.Format("Sending feedback parameters: SendMetrics={0}, SendMetricsDefault={1}, TestModeOn={2}",
                                                StatusInfo.InstallerInfo.SendMetrics,
                                                Model.Configuration.InstallMetrics.SendMetricsDefault,
                                                Model.Configuration.InstallMetrics.TestModeOn), 
                                                LogType.Message);

                // The registry opt-in is checked first. If it is set, the per-run SendMetrics
                // value is not consulted.
                if (FeedbackRegistryIsSet() || StatusInfo.InstallerInfo.SendMetrics == true)
                {
                    SendFeedback();
                }
            }
            else
            {
                Model.Logger.Log("Sending feedback is not set in the configuration", LogType.Message);
            }
        }

        /// <summary>
        /// Any exception during collection or upload is logged and not rethrown, so shutdown
        /// carries on.
        /// </summary>
        private void SendFeedback()
        {
            try
            {
                Model.Logger.Log("Sending feedback.", LogType.Message);
                // In test mode, plain Windows Forms message boxes report the start, the server
                // response and any error.
                if (Model.Configuration.InstallMetrics.TestModeOn == true)
                {
                    System.Windows.Forms.MessageBox.Show("Start sending feedback.");
                }
                // Additional system information is gathered just before upload, so it reflects the
                // end of the run.
                StatusInfo.CollectAdditionalSystemInfo(Model.Logger);
                // The upload takes the whole StatusInfo, the configured app secret and this view
                // model, and returns the server's reply as text.
                string response = UploadInstallMetrics.Upload(StatusInfo, Model.Configuration.InstallMetrics.AppSecret, this);
                string logString = string.Format("Upload result (response from server): {0}", response);
                Model.Logger.Log(logString, LogType.Message);
                if (Model.Configuration.InstallMetrics.TestModeOn == true)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("Sending feedback finished.\n{0}.", logString));
                }
            }
            catch (Exception ex)
            {
                string meesage = string.Format("Error sending feedback:\n{0}", ex.Message);
                Model.Logger.Log(meesage, LogType.Error);
                if (Model.Configuration.InstallMetrics.TestModeOn == true)
                {
                    System.Windows.Forms.MessageBox.Show(meesage);
                }
            }
        }

        public bool FeedbackRegistryIsSet()
        {
            try
            {
                // The key is built from the upgrade code in lower case with its braces removed.
                // For example, an upgrade code of {AB-12} gives SendMetrics_ab-12.
                string key = "SendMetrics_" + StatusInfo.InstallerInfo.BundleUpgradeCode.ToLower().Replace("{", "").Replace("}", "");
                // The default "" covers a missing value name. A missing key path yields null, and
                // a non-string value makes the cast throw, which the catch turns into false.
                string value = (string)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\VisualInstaller", key, "");

                if (!string.IsNullOrEmpty(value))
                {
                    // Only a value equal to "1" enables sending. Values such as "0", "true" or
                    // "yes" all give false.
                    if (string.Compare(value, "1") == 0)
                    {
                        Model.Logger.Log(string.Format("SendMetrics registry: {0} has value {1}", key, value), LogType.Message);
                        return true;
                    }
                }

            }
            catch (Exception ex)
            {
                Model.Logger.Log(string.Format("Error checking SendMetrics registry: {0}", ex.Message), LogType.Warning);
            }

            Model.Logger.Log("SendMetrics registry: false; the key doesn't exist or it hasn't the value '1'", LogType.Message);
            return false;
        }

        private void OnDetectComplete(object sender, DetectCompleteEventArgs e)
        {
            // Help and an invalid command line take priority, then layout, then the
            // installed-state checks. The order of these branches is the order of precedence.
            if (_statusInfo.BurnAction == LaunchAction.Help || (_statusInfo.CommandLineValid == false))
            {
                Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() =>
                {
                    Model.Logger.Log("OnDetectComplete: Initializing HelpUiSequence");
                    InitializePageSequence(PageSequence.HelpUiSequence);
                }));
            }
            else if (_statusInfo.BurnAction == LaunchAction.Layout)
            {
                Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() =>
                {
                    Model.Logger.Log("OnDetectComplete: Initializing LayoutUiSequence");
                    InitializePageSequence(PageSequence.LayoutUiSequence);
                }));
            }
            else if (_statusInfo.ProductInstallationState == ProductInstallationState.NewerVersionInstalled)
            {
                Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() =>
                {
                    Model.Logger.Log("OnDetectComplete: Initializing NewerVersionInstalledUiSequence");
                    InitializePageSequence(PageSequence.NewerVersionInstalledUiSequence);
                }));
            }
            else if (_statusInfo.ProductInstallationState == ProductInstallationState.SameVersionInstalled)
            {
                Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() =>
                {
                    Model.Logger.Log("OnDetectComplete: Initializing MaintenanceUiSequence");
                    InitializePageSequence(PageSequence.MaintenanceUiSequence);
                }));
            }
            else
            {
                // After a reboot that was not caused by a .NET Framework package, continue the installation automatically
                bool afterReboot = false;
                // After a reboot resume, the forced-restart package decides whether the install
                // continues on its own. A package id containing "netfx" in any case sends the user
                // through the install pages again.
                bool rebootWasDueNetfx = false;
                if (Model.Bootstrapper.Command.Resume == ResumeType.Reboot)
                {
                    Model.Logger.Log("OnDetectComplete: Initializing after reboot");
                    if (!string.IsNullOrEmpty(ReadVariableFromBundle("WixBundleForcedRestartPackage")))
                    {
                        // This is read straight from the engine because ReadVariableFromBundle has
                        // just confirmed that the value exists and is not empty.
                        string rebootedPackageId = Model.Engine.StringVariables["WixBundleForcedRestartPackage"];
                        Model.Logger.Log("OnDetectComplete: WixBundleForcedRestartPackage: " + rebootedPackageId);
                        if (rebootedPackageId.ToLower().Contains("netfx"))
                        {
                            Model.Logger.Log("OnDetectComplete: netfx rebooted");
                            rebootWasDueNetfx = true;
                        }
                    }
                    Model.Logger.Log("OnDetectComplete: Initializing after reboot");
                    // Example: with no forced-restart variable, or an id without "netfx",
                    // afterReboot becomes true and the run resumes without user input.
                    if (rebootWasDueNetfx == false)
                    {
                        Model.Logger.Log("OnDetectComplete: setting after reboot");
                        afterReboot = true;
                    }
                }
                Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() =>
                {
                    Model.Logger.Log("OnDetectComplete: Initializing InstallUiSequence");
                    // When continuing after a reboot the sequence is built without showing its
                    // first page, because planning starts immediately below.
                    InitializePageSequence(PageSequence.InstallUiSequence, afterReboot == false);
                }));

                // PlanAction runs here directly, not through the dispatcher, so planning begins
                // without waiting for the queued page-sequence setup.
                if (afterReboot)
                {
                    Model.Logger.Log("OnDetectComplete: PlanAction");
                    Model.Logger.Log("OnDetectComplete: BurnAction : " + StatusInfo.BurnAction);
                    // The mode is derived from the launch action as for passive or silent runs, so
                    // pages and results can treat the resumed run that way.
                    InstallationMode = LittleHelpers.GetInstallModeForBurnActionPassiveAndSilentMode(StatusInfo.BurnAction);
                    PlanAction(StatusInfo.BurnAction);
                }
            }
            
            
        }

        /// <summary>
        /// Resets the detection state.
        /// </summary>
        /// <param name="e"></param>
        private void OnDetectBegin(object sender, DetectBeginEventArgs e)
        {
            // Resets per-detect state. The burn state becomes Detect, and the installation state
            // starts from e.Installed; related-bundle detection may raise it later.
            Model.Logger.Log("DetectBegin: Installed=" + e.Installed);

            _statusInfo.SetBurnState(BurnStates.Detect);

            if (e.Installed)
            {
                _statusInfo.ProductInstallationState = ProductInstallationState.SameVersionInstalled;
            }
            else
            {
                _statusInfo.ProductInstallationState = ProductInstallationState.NotInstalled;
            }
            

            // Cleared so that no planned action from an earlier run remains until PlanAction sets
            // one.
            Model.PlannedAction = LaunchAction.Unknown;
        }

        private void OnApplyBegin(object sender, ApplyBeginEventArgs e)
        {
            Model.Logger.Log("ApplyBegin");
            // Entering Apply makes the Canceled setter stop queuing a shutdown; OnApplyComplete
            // handles the end of the run instead.
            StatusInfo.SetBurnState(BurnStates.Apply);
            StatusInfo.ApplyStarted = System.DateTime.UtcNow;
            
        }

        /// <summary>
        /// Shares the lock with RequestCancel. An error shows FinishError, an UpdateReplace success
        /// shuts down without a finish page, and any other success records Success or
        /// SuccessRestartRequired and shows Finish.
        /// </summary>
        private void OnApplyComplete(object sender, ApplyCompleteEventArgs e)
        {
            Model.Logger.Log("ApplyStatus");
            StatusInfo.ApplyFinished = System.DateTime.UtcNow;
            lock (this)
            {
                // The engine status is processed first. The branches below then read FinalResult
                // rather than e.Status.
                StatusInfo.ProcessFinalResult(e.Status);
                if (StatusInfo.FinalResult.Result == InstallationResult.Error)
                {
                    // Taskbar updates are queued on the dispatcher and skipped when the window has
                    // no TaskbarItemInfo.
                    Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (MainWindow.TaskbarItemInfo != null)
                        {
                            MainWindow.TaskbarItemInfo.ProgressValue = 100;
                            MainWindow.TaskbarItemInfo.ProgressState = TaskbarItemProgressState.Error;
                        }
                    }));
                    Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        SetCurrentPage("FinishError");
                    }));   
                }
                else
                {
                    if (StatusInfo.InstallMode == Status.InstallationMode.UpdateReplace)
                    {
                        // In UpdateReplace mode a successful apply shuts the dispatcher down
                        // directly, without showing a finish page.
                        Bootstrapper.Dispatcher.InvokeShutdown();
                    }
                    else
                    {
                        Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            if (MainWindow.TaskbarItemInfo != null)
                            {
                                MainWindow.TaskbarItemInfo.ProgressValue = 100;
                                MainWindow.TaskbarItemInfo.ProgressState = TaskbarItemProgressState.Normal;
                            }
                        }));
                        // SetResult chooses between plain success and success needing a restart,
                        // based on the engine's restart flag.
                        if (e.Restart == ApplyRestart.RestartRequired)
                        {
                            StatusInfo.SetResult(InstallationResult.SuccessRestartRequired);
                        }
                        else
                        {
                            StatusInfo.SetResult(InstallationResult.Success);
                        }
                        Model.Bootstrapper.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            SetCurrentPage("Finish");
                        }));
                    }
                }
            }

        }

        private void OnError(object sender, ErrorEventArgs e)
        {
            Model.Logger.Log((e.ErrorCode).ToString() + " : " + e.ErrorType + " : " + e.ErrorMessage + " : PackageId=" + e.PackageId, LogType.Error);

            // Elevation failures are flagged separately so the final result can report them.
            if (e.ErrorType == ErrorType.Elevate)
            {
                StatusInfo.ElevationError = true;
            }

            Package package = StatusInfo.GetPackageByIdAddIfNotFound(e.PackageId, Model.BundleInfo);
            if (package != null)
            {
                Model.Logger.Log("Setting error to Package:" + e.PackageId + ", ErrorType=" + e.ErrorType + ", ErrorCode=" + e.ErrorCode + ", ErrorMessage=" + e.ErrorMessage);
                // Proxy and server authentication errors belong to the download phase, so they are
                // stored as the cache result. All other errors are stored as the install result,
                // with no restart.
                if(e.ErrorType == ErrorType.HttpProxyAuthentication || e.ErrorType == ErrorType.HttpServerAuthentication)
                {
                    package.SetCacheResult(e.ErrorMessage, e.ErrorCode);
                }
                else
                {
                    package.SetInstallResult(ApplyRestart.None, e.ErrorMessage, e.ErrorCode);
                }
            }
        }

        private void OnResolveSource(object sender, ResolveSourceEventArgs e)
        {
            Model.Logger.Log("ResolveSource event: " + e.DownloadSource + " : LocalSource=" + e.LocalSource + " : PackageOrContainerId=" + e.PackageOrContainerId + " : PayloadId=" + e.PayloadId);
            // Once cancelled, every source request is answered with Cancel and nothing is logged
            // or counted.
            if (Canceled == false)
            {
                Package package = StatusInfo.GetPackageByIdAddIfNotFound(e.PackageOrContainerId, Model.BundleInfo);
                if (package != null)
                {
                    Payload payload = package.GetPayloadByIdAddIfNotFound(e.PayloadId, Model.BundleInfo);
                    if (payload != null)
                    {
                        // A non-empty download source marks the run as downloading and applies
                        // automatic retries. Without one, Retry is answered.
                        if (string.IsNullOrEmpty(e.DownloadSource) == false)
                        {
                            StatusInfo.DownloadFiles = true;
                            // Example, assuming the increment adds one each time: calls made with
                            // counts 0 through 5 download automatically, with a 5-second wait
                            // before every attempt after the first. The call made with count 6
                            // asks the user instead.
                            if (payload.NumberOfDownloadAttempts <= 5)
                            {
                                Model.Logger.Log("retrying download: Attempt:" + payload.NumberOfDownloadAttempts);
                                // The current download URL is stored on the payload before the
                                // attempt count and download method are updated.
                                payload.SetDownloadUrl(e.DownloadSource);
                                payload.IncrementDownloadAttemptsAndChangeDownloadMethod();
                                if (payload.NumberOfDownloadAttempts > 1)
                                {
                                    Model.Logger.Log("sleep 5 seconds before download retry ...");
                                    Thread.Sleep(5000);
                                }
                                e.Result = Result.Download;
                            }
                            else
                            {
                                MessageBox.LocalizationStrings messageBoxLocalizationStrings = new MessageBox.LocalizationStrings(
                                            LocalizationReader.GetString("MsgBox_Ok"),
                                            LocalizationReader.GetString("MsgBox_Cancel"),
                                            LocalizationReader.GetString("MsgBox_Abort"),
                                            LocalizationReader.GetString("MsgBox_Retry"),
                                            LocalizationReader.GetString("MsgBox_Ignore"),
                                            LocalizationReader.GetString("MsgBox_Yes"),
                                            LocalizationReader.GetString("MsgBox_No"));

                                string downloadErrorMessage = string.Format(LocalizationReader.GetString("ErrorMessage_InternetConnectivityError"), e.DownloadSource);
                                DialogResult result = DialogResult.Retry;
                                // Invoke runs synchronously, so result holds the user's answer
                                // before it is read. The dialog runs on the bootstrapper
                                // dispatcher thread.
                                Bootstrapper.Dispatcher.Invoke(new Action(() =>
                                {
                                    result = MessageBox.Show(downloadErrorMessage,
                                                                LocalizationReader.GetString("ErrorMessage_InternetConnectivityErrorCaption"),
                                                                MessageBoxButtons.RetryCancel, 
                                                                Theme,
                                                                Model.ThemeBase, 
                                                                Model.AccentColor, 
                                                                Model.AccentContrastColor,
                                                                messageBoxLocalizationStrings,
                                                                MainWindow.Style,
                                                                MainWindow.Resources);
                                }));
                                
                                if (result == DialogResult.Retry)
                                {
                                    // Retry restarts the automatic cycle, because the attempt
                                    // count is reset to zero.
                                    e.Result = Result.Download;
                                    payload.NumberOfDownloadAttempts = 0;
                                }
                                else
                                {
                                    // Choosing Cancel sets the shared flag, which raises
                                    // InstallationCanceled and, outside the Apply stage, queues a
                                    // shutdown.
                                    Canceled = true;
                                    e.Result = Result.Cancel;
                                }
                            }
                        }
                        else
                        {
                            e.Result = Result.Retry;
                        }
                    }
                    // Logged for every source request after the decision, whether or not a record
                    // was found.
                    if (string.IsNullOrEmpty(e.DownloadSource) == false)
                    {
                        Model.Logger.Log("ResolveSource event: DownloadSource=" + e.DownloadSource);
                    }
                    else
                    {
                        Model.Logger.Log("ResolveSource event: DownloadSource=NullOrEmpty");
                    }
                }
            }
            else 
            {
                e.Result = Result.Cancel;
            }
        }

        #endregion

        #region Public methods
        

        /// <summary>
        /// Sets packages and features. On uninstall all packages and features are requested to be absent.
        /// </summary>
        /// <param name="action"></param>
        public void SetPagackesAndFeatures(LaunchAction action)
        {
            // Only Uninstall changes anything: every package and every recorded feature is
            // requested Absent. All other actions leave the request states as they are.
            switch (action)
            {
                case LaunchAction.Uninstall:
                    foreach (var package in StatusInfo.Packages)
                    {
                        package.RequestState = RequestState.Absent;
                        foreach (var feature in package.MsiFeatureStates)
                        {
                            feature.RequestState = FeatureState.Absent;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Determines the system culture based on the default system culture in the configuration.
        /// </summary>
        /// <returns></returns>
        private CultureInfo GetSystemCulture() 
        {
            try
            {
                // An empty text value falls back to InstalledUICulture. Apart from
                // "CurrentCulture" and "CurrentUICulture", any other value falls through to the
                // InstalledUICulture return at the end.
                if (string.IsNullOrEmpty(Model.Configuration.UI.DefaultSystemCulture.ToString()))
                {
                    Model.Logger.Log(string.Format("Default culture is null or empty. Culture used InstalledUICulture: {0}.", 
                        CultureInfo.InstalledUICulture.ToString()), LogType.Warning);
                    return CultureInfo.InstalledUICulture;
                }
                if (string.Compare(Model.Configuration.UI.DefaultSystemCulture.ToString(), "CurrentCulture") == 0)
                {
                    Model.Logger.Log(string.Format("Culture used CurrentCulture: {0}.",
                        CultureInfo.CurrentCulture.ToString()), LogType.Message);
                    return CultureInfo.CurrentCulture;
                }
                if (string.Compare(Model.Configuration.UI.DefaultSystemCulture.ToString(), "CurrentUICulture") == 0)
                {
                    Model.Logger.Log(string.Format("Culture used CurrentUICulture: {0}.",
                        CultureInfo.CurrentUICulture.ToString()), LogType.Message);
                    return CultureInfo.CurrentUICulture;
                }
            }
            catch (Exception ex)
            {
                // A failure while reading the setting is only logged as a warning, and
                // InstalledUICulture is used.
                Model.Logger.Log(string.Format("Error getting system culture: {0}.", ex.Message), LogType.Warning);
            }
            Model.Logger.Log(string.Format("Culture used InstalledUICulture: {0}.",
                        CultureInfo.InstalledUICulture.ToString()), LogType.Message);
            return CultureInfo.InstalledUICulture;
        }

        /// <summary>
        /// Initializes the steps for the process step bar.
        /// </summary>
        private void InitializeProcessStepBar()
        {
            // Steps come from pages flagged AddToProcessStepBar, in sequence order, keyed by each
            // page's localized name id.
            StepCollection steps = new StepCollection();

            if (_pagesState != null) 
            {
                foreach (var page in _pagesState.PageSequence)
                {
                    if (page.AddToProcessStepBar)
                    {
                        steps.Add(new Step(page.LocalizedPageName, page.LocalizedPageNameId));
                    }
                }
            }

            if (steps.Count > 0)
            {
                // Set the new step collection
                ProcessStepList = null;
                // Assigning null first means the property passes through a different value before
                // the new collection is stored.
                ProcessStepList = steps;

                // The current step is -1 until installation action is clicked.
                ActiveProcessStep = -1;

                // Set visibility
                ProcessStepBarVisibility = Visibility.Visible;
                HeaderSepartorVisibility = Visibility.Collapsed;
            }
            else
            {
                // With no bar pages the bar is collapsed and the separator shown.
                // ActiveProcessStep is left untouched in that case.
                ProcessStepBarVisibility = Visibility.Collapsed;
                HeaderSepartorVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Set the process step active by page name.
        /// </summary>
        /// <param name="pageName"></param>
        private void SetProcessStepByPageName(string pageName)
        {
            // Only bar pages before the match are counted. Example: for Welcome(bar), License(no
            // bar), Options(bar), Progress(bar), the name of Progress gives index 2. A page not on
            // the bar points at the next bar step.
            int counter = 0;
            if (_pagesState != null && !string.IsNullOrEmpty(pageName) && ProcessStepList != null && ProcessStepList.Count > 0)
            {
                foreach (var page in _pagesState.PageSequence)
                {
                    if (page.LocalizedPageNameId == pageName)
                    {
                        ActiveProcessStep = counter;
                        break;
                    }
                    if (page.AddToProcessStepBar) 
                    {
                        counter = counter + 1;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the process bar step name by page name.
        /// </summary>
        /// <param name="pageName">Page name.</param>
        private string GetProcessStepName(string pageName)
        {
            // Maps a page name to its localized name id. It returns empty when no page matches, or
            // when the step list is empty even though the page exists.
            string stepName = string.Empty;
            if (_pagesState != null && ProcessStepList != null && ProcessStepList.Count > 0)
            {
                foreach (var page in _pagesState.PageSequence)
                {
                    if (page.PageName == pageName)
                    {
                        stepName = page.LocalizedPageNameId;
                        break;
                    }
                }
            }
            return stepName;
        }

        #endregion

    }
}

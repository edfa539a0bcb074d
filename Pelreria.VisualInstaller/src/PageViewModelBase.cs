/*
 * Abstract base for installer pages. It keeps the MainWindowViewModel shared by all pages and
 * passes through its model, bootstrapper, engine, installation mode and bundle variables.
 * Navigation goes through the main view model's PageStateMachine. NextPage either moves on or,
 * when the next page is Progress or no visible page lies before it, calls LaunchInstallation,
 * which plans the current Burn action. Each page supplies OnPassiveMode and OnSilentMode for runs
 * without a user.
 */
using System;
using System.Runtime;
using System.Windows;
using System.Windows.Input;

using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

using Pelreria.Base.MVVM;
using Pelreria.VisualInstaller.Pages;
using Pelreria.VisualInstaller.Status;
using Pelreria.VisualInstaller.Utilities;
using Pelreria.VisualInstaller.Localization;

namespace Pelreria.VisualInstaller
{
    public abstract class PageViewModelBase : ViewModelBase
    {
        private MainWindowViewModel _mainViewModel;

        public abstract bool OnPassiveMode();

        public abstract bool OnSilentMode();

        /// <summary>
        /// A null argument, as from the parameterless design-time constructors, gets a new
        /// MainWindowViewModel, so _mainViewModel itself is never null.
        /// </summary>
        public PageViewModelBase(MainWindowViewModel mainViewModel)
        {
            if (mainViewModel == null)
                mainViewModel = new MainWindowViewModel();

            _mainViewModel = mainViewModel;
        }

        #region  Common Properties

        public Model Model
        {
            get { return _mainViewModel.Model; }
        }

        public BootstrapperApplication Bootstrapper
        {
            get { return _mainViewModel.Model.Bootstrapper; }
        }

        public Command Command
        {
            get { return _mainViewModel.Model.Bootstrapper.Command; }
        }

        public Engine Engine
        {
            get { return _mainViewModel.Model.Bootstrapper.Engine; }
        }

        /// <summary>
        /// Reads and writes the mode stored on the main view model, so every page sees the same
        /// value.
        /// </summary>
        public InstallationMode InstallationMode
        {
            get
            {
                return (_mainViewModel.InstallationMode);
            }
            set
            {
                _mainViewModel.InstallationMode = value;
            }

        }

        public MainWindowViewModel MainWindowViewModel
        {
            get { return _mainViewModel; }
        }

        #endregion

        #region Common ViewModel Actions

        /// <summary>
        /// Follows the same decision as NextPage, so the label says Install exactly when clicking
        /// Next would launch the installation. In design mode the page sequence is built on first
        /// use so the designer has a state machine. When there is no next page, a marker string
        /// that is not localized is returned.
        /// </summary>
        public string NextButtonText
        {
            get 
            {
                //! Check if in Design mode
                if (Model.IsInDesignMode)
                {
                    //! Check if the page state machine is availble and initialize it
                    if (_mainViewModel.PageStateMachine == null)
                    {
                        _mainViewModel.InitializePageSequence(PageSequence.InstallUiSequence, true);
                    }

                    return LocalizationReader.GetString("Button_Next");
                }

                if (this.MainWindowViewModel.PageStateMachine.NextPage == null)
                {
                    return "!No next page";
                }
                
                if (this.MainWindowViewModel.PageStateMachine.NextPage.PageName == "Progress")
                {
                    return LocalizationReader.GetString("Button_Install");
                }
                else if (!_mainViewModel.PageStateMachine.IsVisiblePageBeforeProgress(this.MainWindowViewModel.PageStateMachine.NextPage))
                {
                    return LocalizationReader.GetString("Button_Install");
                }
                else
                    return LocalizationReader.GetString("Button_Next");

            }
        }

        /// <summary>
        /// Collapsed only when the state machine has no previous page, and always visible in design
        /// mode.
        /// </summary>
        public Visibility PreviousButtonVisibility
        {
            get 
            {
                //! Check if in Design mode
                if (_mainViewModel.Model.IsInDesignMode)
                {
                    return Visibility.Visible;
                }

                if (_mainViewModel.PageStateMachine.PreviousPage == null)
                {
                    return Visibility.Collapsed;
                }
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Each get creates a new command that asks the main view model to cancel and can always
        /// execute.
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                return new RelayCommand(param => this.MainWindowViewModel.RequestCancel(true),
                                        param => true);
            }
        }

        public ICommand NextCommand
        {
            get
            {
                return new RelayCommand(param => this.NextPage());
            }
        }

        public ICommand PreviousCommand
        {
            get
            {
                return new RelayCommand(param => this.PreviousPage());
            }
        }
        #endregion

        #region Common Functions



        /// <summary>
        /// The missing-next-page check has to come first, because both later checks dereference
        /// NextPage. Example: if the next page is Progress, or one that IsVisiblePageBeforeProgress
        /// rejects, the installation is launched and no page switch happens here.
        /// </summary>
        public void NextPage()
        {           
            //! Exit installation when end of pages is reached
            if (_mainViewModel.PageStateMachine.NextPage == null)
            {
                Model.Logger.Log("PageViewModelBase: NextPage -> no next page available");
                return;
            }

            //! Check if installation should be performed
            if (_mainViewModel.PageStateMachine.NextPage.PageName == "Progress")
            {
                Model.Logger.Log("PageViewModelBase: NextPage -> LaunchingInstallation");
                LaunchInstallation();
                return;
            }
            else if (!_mainViewModel.PageStateMachine.IsVisiblePageBeforeProgress(this.MainWindowViewModel.PageStateMachine.NextPage))
            {
                Model.Logger.Log("PageViewModelBase: NextPage -> LaunchingInstallation");

                LaunchInstallation();
                return;
            }

            Model.Logger.Log("PageViewModelBase: NextPage -> setting next page");
            // Any other page is entered through the state machine's default transition.
            _mainViewModel.PageStateMachine.SetNextPage("default");
        }

        public void PreviousPage()
        {
            _mainViewModel.PageStateMachine.SetPreviousPage();
        }

        /// <summary>
        /// Only Layout, Install and Modify are planned, each after setting the matching
        /// InstallationMode. Any other action, such as Uninstall or Repair, is logged as an error
        /// and nothing is planned.
        /// </summary>
        public void LaunchInstallation()
        {
            Model.Logger.Log("PageViewModelBase: LaunchInstallation called");
            switch (MainWindowViewModel.StatusInfo.BurnAction)
            {
                case LaunchAction.Layout:
                    Model.Logger.Log("PageViewModelBase: Launching layout mode");
                    _mainViewModel.InstallationMode = InstallationMode.Layout;
                    _mainViewModel.PlanAction(LaunchAction.Layout);
                    break;
                case LaunchAction.Install:
                    Model.Logger.Log("PageViewModelBase: Launching installation");
                    _mainViewModel.InstallationMode = InstallationMode.Install;
                    _mainViewModel.PlanAction(LaunchAction.Install);
                    break;
                case LaunchAction.Modify:
                    Model.Logger.Log("PageViewModelBase: Launching Modify");
                    _mainViewModel.InstallationMode = InstallationMode.Modify;
                    _mainViewModel.PlanAction(LaunchAction.Modify);
                    break;
                default:
                    Model.Logger.Log("PageViewModelBase: Launching nothing, because of unknown burn action", LogType.Error);
                    break;
            }
        }

        public LocalizationReader LocalizationReader
        {
            get { return MainWindowViewModel.LocalizationReader; }
        }

        /// <summary>
        /// The bundle-variable helpers all delegate to the main view model, so every page reads and
        /// writes the same bundle variables.
        /// </summary>
        public string ReadVariableFromBundle(string variableName)
        {
            return _mainViewModel.ReadVariableFromBundle(variableName);
        }

        /// <summary>
        /// hidePassword is passed through unchanged; its effect is decided by the main view model.
        /// </summary>
        public void WriteVariableToBundle(string variableName, string variableValue, bool hidePassword = false)
        {
            _mainViewModel.WriteVariableToBundle(variableName, variableValue, hidePassword);
        }

        public bool DoesVariableExistsInBundle(string variableName)
        {
            return _mainViewModel.DoesVariableExistsInBundle(variableName);
        }

        #endregion
    }
}

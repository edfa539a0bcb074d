/*
 * Builds the page shown when installation ends in failure. The constructor composes ErrorMessage
 * from the final result held in MainWindowViewModel.StatusInfo, putting the package's display name
 * in front of the error text, or the raw package id if no package matches it. If the result names
 * no package, only the error text is used. In design mode a fixed sample message replaces the
 * lookup and nothing is logged. Both CloseCommand and silent mode end the run by shutting down the
 * bootstrapper's dispatcher.
 */
using System;
using Pelreria.Base.MVVM;
using Pelreria.VisualInstaller.Utilities;
using System.Windows.Input;
using System.Windows;

namespace Pelreria.VisualInstaller
{
    /// <summary>
    /// This class contains properties that a view can data bind to.
    /// </summary>
    public class FinishErrorPageViewModel : PageViewModelBase
    {
        #region Propeties for databinding

        public string Title
        {
            get { return GetValue(() => Title); }
            set { SetValue(() => Title, value); }
        }

        public string ButtonCloseText
        {
            get { return GetValue(() => ButtonCloseText); }
            set { SetValue(() => ButtonCloseText, value); }
        }

        public string ErrorMessage
        {
            get { return GetValue(() => ErrorMessage); }
            set { SetValue(() => ErrorMessage, value); }
        }

        #endregion

        #region Commands

        public ICommand CloseCommand
        {
            get
            {
                // A new command object is created on every read of the property. Executing it
                // ignores its parameter and calls InvokeShutdown on the bootstrapper's dispatcher.
                return new RelayCommand(cmd =>
                      {
                        Model.Bootstrapper.Dispatcher.InvokeShutdown();
                      });
            }
        }

        #endregion

        #region Constructor

        public FinishErrorPageViewModel(MainWindowViewModel mainViewModel)
        : base(mainViewModel)
        {
            Title      = LocalizationReader.GetString("FinishError_Title");
            ButtonCloseText = LocalizationReader.GetString("Button_Close");

            // Design mode skips the logger and the StatusInfo lookup, so the parameterless
            // designer constructor never reads status data.
            if (Model.IsInDesignMode)
            {
                ErrorMessage = "Sample error message: \n\nAn error occured during installation of your product.\n\nRuntime error message is localized";
            }
            else
            {
                Model.Logger.Log("FinishErrorPage: Creating Error message");
                // Example: PackageId "Db" with a matching package whose DisplayName is "Database"
                // and error text "Failed" gives "Database", a newline, then "Failed". An id with
                // no matching package gives "Db", a newline, then "Failed".
                if (!string.IsNullOrEmpty(MainWindowViewModel.StatusInfo.FinalResult.PackageId))
                {
                    Status.Package package = MainWindowViewModel.StatusInfo.GetPackageById(MainWindowViewModel.StatusInfo.FinalResult.PackageId);
                    if (package != null)
                    {
                        ErrorMessage = package.DisplayName + Environment.NewLine + MainWindowViewModel.StatusInfo.FinalResult.ErrorMessage;
                    }
                    else
                    {
                        ErrorMessage = MainWindowViewModel.StatusInfo.FinalResult.PackageId + Environment.NewLine + MainWindowViewModel.StatusInfo.FinalResult.ErrorMessage;
                    }
                }
                else
                {
                    ErrorMessage = MainWindowViewModel.StatusInfo.FinalResult.ErrorMessage;
                }

                // Logged at error level after composing, so the log holds exactly the text the
                // page displays.
                Model.Logger.Log("FinishErrorPage: ErrorMessage=" + ErrorMessage, LogType.Error);
            }
        }

        /// <summary>
        /// Constructor for design-time data binding
        /// </summary>
        public FinishErrorPageViewModel()
        : this(null)
        { }
        #endregion

        public override bool OnPassiveMode()
        {
            return false;
        }

        /// <summary>
        /// Unlike passive mode, which only returns false, silent mode shuts the dispatcher down
        /// itself before returning false.
        /// </summary>
        public override bool OnSilentMode()
        {
            Model.Logger.Log("FinishErrorPage - SilentMode: exit setup");
            Model.Bootstrapper.Dispatcher.InvokeShutdown();
            return false;
        }
    }
}

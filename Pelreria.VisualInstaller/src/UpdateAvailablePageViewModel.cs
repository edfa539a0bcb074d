/*
 * Page view model that offers an available update. The constructor fills the localized labels and,
 * outside design mode, copies the name, description and info from StatusInfo.AvailableUpdate.
 * OnBeforeShowPage decides whether the page appears at all. UpdateNextCommand either starts an
 * update-replace through the bootstrapper engine or moves to the next page when updating was
 * turned off. Passive and silent modes do nothing and report success.
 */
using System.Text;
using System.Linq.Expressions;
using System.Windows.Input;
using Pelreria.VisualInstaller.Localization;
using Pelreria.Base.MVVM;
using Pelreria.VisualInstaller.Status;
using Pelreria.VisualInstaller.Utilities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Pelreria.VisualInstaller
{
    /// <summary>
    /// UpdateAvailablePage
    /// </summary>
    public class UpdateAvailablePageViewModel : PageViewModelBase
    {
        public string Title
        {
            get { return GetValue(() => Title); }
            set { SetValue(() => Title, value); }
        }

        public string SubTitle
        {
            get { return GetValue(() => SubTitle); }
            set { SetValue(() => SubTitle, value); }
        }

        public string UpdateCheckBoxText
        {
            get { return GetValue(() => UpdateCheckBoxText); }
            set { SetValue(() => UpdateCheckBoxText, value); }
        }

        public bool UpdateEnabled
        {
            get { return GetValue(() => UpdateEnabled); }
            set { SetValue(() => UpdateEnabled, value); }
        }

        public string ButtonCancelText
        {
            get { return GetValue(() => ButtonCancelText); }
            set { SetValue(() => ButtonCancelText, value); }
        }

        public string ButtonPreviousText
        {
            get { return GetValue(() => ButtonPreviousText); }
            set { SetValue(() => ButtonPreviousText, value); }
        }

        public string UpdateInformationTitle
        {
            get { return GetValue(() => UpdateInformationTitle); }
            set { SetValue(() => UpdateInformationTitle, value); }
        }

        public string UpdateInformationName
        {
            get { return GetValue(() => UpdateInformationName); }
            set { SetValue(() => UpdateInformationName, value); }
        }

        public string UpdateInformationDescription
        {
            get { return GetValue(() => UpdateInformationDescription); }
            set { SetValue(() => UpdateInformationDescription, value); }
        }

        public string UpdateInformationInfo
        {
            get { return GetValue(() => UpdateInformationInfo); }
            set { SetValue(() => UpdateInformationInfo, value); }
        }

        public UpdateAvailablePageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            Title = LocalizationReader.GetString("UpdateAvailablePage_Title");
            SubTitle = LocalizationReader.GetString("UpdateAvailablePage_SubTitle");
            UpdateCheckBoxText = LocalizationReader.GetString("UpdateAvailablePage_CheckBoxText");

            ButtonCancelText = LocalizationReader.GetString("Button_Cancel");
            ButtonPreviousText = LocalizationReader.GetString("Button_Previous");

            UpdateInformationTitle = LocalizationReader.GetString("UpdateAvailablePage_UpdateInformationTitle");

            // Updating defaults to on, so pressing next starts the update unless UpdateEnabled is
            // cleared first.
            UpdateEnabled = true;

            if (Model.IsInDesignMode)
            {
                // Design mode shows fixed sample text instead of reading mainViewModel, which is
                // null when the parameterless constructor is used.
                UpdateInformationName = "Name of update";
                UpdateInformationDescription = "Description of update (e.g. We recommend to install the latest version of the product, because ...)";
                UpdateInformationInfo = "Detailed update information can be displayed here. Information about the update are dowbloaded over update.xml. Place release notes or other content about the update here.";
            }
            else
            {
                // When no update is known, the three information properties stay unset.
                if (mainViewModel.StatusInfo.AvailableUpdate != null)
                {
                    UpdateInformationName = mainViewModel.StatusInfo.AvailableUpdate.Name;
                    UpdateInformationDescription = mainViewModel.StatusInfo.AvailableUpdate.Description;
                    UpdateInformationInfo = mainViewModel.StatusInfo.AvailableUpdate.UpdateInfo;
                }
            }
        }

        /// <summary>
        /// Passes null as the main view model, so it depends on the design-mode branch above.
        /// </summary>
        public UpdateAvailablePageViewModel() : this(null)
        {
        }
       
        public override bool OnPassiveMode()
        {
            Model.Logger.Log("CheckForUpdate - Passive mode: do nothing");
           
            // No update is set or planned in passive mode; the method only logs and returns true.
            return true;
        }

        public override bool OnSilentMode()
        {
            Model.Logger.Log("CheckForUpdate - Silent mode: do nothing");
            return true;
        }

        public bool OnBeforeShowPage()
        {
            Model.Logger.Log("CheckForUpdate - OnBeforeShowPage");

            // The page is shown only when an update was detected earlier and stored in StatusInfo.
            if (MainWindowViewModel.StatusInfo.AvailableUpdate != null)
            {
                Model.Logger.Log("Update Available -> show page");
                return true;
            }
            else
            {
                Model.Logger.Log("No Update Available -> do not show page");
                return false;
            }
        }

        public void UpdateNextCommandExecute()
        {
            if (UpdateEnabled == true)
            {
                // Assumes AvailableUpdate is set, as it is when OnBeforeShowPage allowed the page.
                // The engine receives the update's download URL and size, with no local source and
                // no hash (UpdateHashType.None).
                MainWindowViewModel.StatusInfo.InstallMode = InstallationMode.UpdateReplace;

                // PlanForAction
                MainWindowViewModel.Bootstrapper.Engine.SetUpdate(null, MainWindowViewModel.StatusInfo.AvailableUpdate.DownloadUrl,
                                                                  MainWindowViewModel.StatusInfo.AvailableUpdate.DownloadSize,
                                                                  UpdateHashType.None, null);
                
                // Plan starts the engine's planning for an update-replace. Unlike the other
                // branch, no NextPage call follows here.
                MainWindowViewModel.Bootstrapper.Engine.Plan(LaunchAction.UpdateReplace);
               
            }
            else
            {
                // With updating turned off, the page just advances without telling the engine
                // about the update.
                NextPage();
            }
        }
        #region Public commands

        public ICommand UpdateNextCommand
        {
            get
            {
                // A new RelayCommand is created on every read of this property.
                return new RelayCommand(param => UpdateNextCommandExecute());
            }
        }

        #endregion
    }
}

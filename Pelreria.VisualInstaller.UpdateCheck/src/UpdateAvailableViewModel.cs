/*
 * Backs the update dialog: the constructor copies texts from the localization strings and the
 * update info into properties the view reads, and the two commands end the dialog. Choosing update
 * opens the download address through the shell, then records an OK result. Cancelling writes a
 * remind-later timestamp and, if the checkbox is ticked, the offered version under the registry
 * path, which CheckForUpdate reads on its next run to decide whether to show the dialog again.
 * Both commands finish through SetResultAndClose.
 */
using System;
using System.Windows.Input;
using Microsoft.Win32;
using Pelreria.Base.MVVM;
using Pelreria.Base.UI;
using Pelreria.VisualInstaller.Data.UpdateInfo;

namespace Pelreria.VisualInstaller.UpdateCheck
{
    /// <summary>
    /// View Model for UpdateAvailable Dialog
    /// </summary>
    public class UpdateAvailableViewModel : ViewModelBase
    {
        #region Properties

        public UpdateAvailableLocalizationStrings UpdateAvailableLocalizationStrings { get; set; }

        /// <summary>
        /// Source of the name, description, info text, version and download address; the
        /// constructor and both commands read from it, so it must be non-null.
        /// </summary>
        public VisualInstallerUpdateInfo UpdateInfo { get; set; }

        public DialogResult Result
        {
            get { return GetValue(() => Result); }
            set { SetValue(() => Result, value); }
        }

        /// <summary>
        /// Set only to true, by SetResultAndClose, after Result; nothing here resets it.
        /// </summary>
        public bool? ShowDialogResult
        {
            get { return GetValue(() => ShowDialogResult); }
            set { SetValue(() => ShowDialogResult, value); }
        }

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

        public string ButtonCancelText
        {
            get { return GetValue(() => ButtonCancelText); }
            set { SetValue(() => ButtonCancelText, value); }
        }

        public string NextButtonText
        {
            get { return GetValue(() => NextButtonText); }
            set { SetValue(() => NextButtonText, value); }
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

        public string UpdateCheckBoxText
        {
            get { return GetValue(() => UpdateCheckBoxText); }
            set { SetValue(() => UpdateCheckBoxText, value); }
        }

        /// <summary>
        /// Bound to the checkbox and read only when Cancel runs, so ticking it has no effect if the
        /// user chooses update.
        /// </summary>
        public bool NeverRemindForThisVersionEnabled
        {
            get { return GetValue(() => NeverRemindForThisVersionEnabled); }
            set { SetValue(() => NeverRemindForThisVersionEnabled, value); }
        }

        public string DialogCaption
        {
            get { return GetValue(() => DialogCaption); }
            set { SetValue(() => DialogCaption, value); }
        }

        /// <summary>
        /// Full registry key path handed to Registry.SetValue; CheckForUpdate receives the same
        /// path and reads both values back from it.
        /// </summary>
        public string RegistryPath { get; set; }

        public ICommand UpdateNextCommand
        {
            get
            {
                // A new RelayCommand is created on each get; install is attempted first, and the
                // OK result is recorded even when opening the address fails.
                return new RelayCommand(param =>
                                            {
                                                InstallNewVersion();
                                                SetResultAndClose(DialogResult.OK);
                                            });
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                return new RelayCommand(param =>
                                            {
                                                try
                                                {
                                                    // Stored as UtcNow ticks; Registry.SetValue writes a
                                                    // long as a string, which CheckForUpdate parses
                                                    // back. Example: cancelling at tick T hides the
                                                    // dialog until T plus 864,000,000,000 ticks, one
                                                    // day.
                                                    Registry.SetValue(RegistryPath, "RemindMeLaterDate", DateTime.UtcNow.Ticks);
                                                    if (NeverRemindForThisVersionEnabled)
                                                    {
                                                        Registry.SetValue(RegistryPath, "VersionToNeverRemind", UpdateInfo.Version);
                                                    }
                                                }
                                                catch (Exception)
                                                {
                                                    
                                                }                                               

                                                // Registry errors are swallowed above, so the dialog
                                                // still ends with Cancel even when nothing was
                                                // saved.
                                                SetResultAndClose(DialogResult.Cancel);
                                            });
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Both updateInfo and updateAvailableLocalizationStrings are dereferenced at once, so
        /// neither may be null; values are copied a single time, so later edits to either object do
        /// not reach the bound properties.
        /// </summary>
        public UpdateAvailableViewModel(VisualInstallerUpdateInfo updateInfo, UpdateAvailableLocalizationStrings updateAvailableLocalizationStrings, string registryPath)
        {
            UpdateAvailableLocalizationStrings = updateAvailableLocalizationStrings;
            UpdateInfo = updateInfo;
            RegistryPath = registryPath;

            DialogCaption = UpdateAvailableLocalizationStrings.DialogCaption;
            Title = UpdateAvailableLocalizationStrings.Title;
            SubTitle = UpdateAvailableLocalizationStrings.SubTitle;
            UpdateInformationTitle = UpdateAvailableLocalizationStrings.UpdateInfoTitle;
            UpdateCheckBoxText = UpdateAvailableLocalizationStrings.UpdateCheckBoxText;
            NextButtonText = UpdateAvailableLocalizationStrings.NextButtonText;
            ButtonCancelText = UpdateAvailableLocalizationStrings.CancelButtonText;

            UpdateInformationName = UpdateInfo.Name;
            UpdateInformationDescription = UpdateInfo.Description;
            UpdateInformationInfo = UpdateInfo.UpdateInfo;
        }

        #endregion

        #region Members

        private void SetResultAndClose(DialogResult result)
        {
            // Result is assigned first so it already holds the outcome when ShowDialogResult
            // changes.
            Result = result;
            ShowDialogResult = true;
        }

        private void InstallNewVersion()
        {
            try
            {
                // only web addresses are handed to the shell
                Uri downloadUri;
                if (!Uri.TryCreate(UpdateInfo.DownloadUrl, UriKind.Absolute, out downloadUri)
                    || (downloadUri.Scheme != Uri.UriSchemeHttp && downloadUri.Scheme != Uri.UriSchemeHttps))
                {
                    MessageBox.Show("Error starting installation of newest version.");
                    return;
                }

                // open download url in browser to download/install new version
                var process = new System.Diagnostics.Process();
                // With UseShellExecute the system's default handler for the URL opens it;
                // AbsoluteUri passes the parsed, normalized form rather than the raw string.
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = downloadUri.AbsoluteUri;
                process.Start();
            }
            catch (Exception)
            {
                // Any exception while starting the process ends in this same message; the caller
                // still records OK afterwards.
                MessageBox.Show("Error starting installation of newest version.");
            }
        } 

        #endregion
    }
}

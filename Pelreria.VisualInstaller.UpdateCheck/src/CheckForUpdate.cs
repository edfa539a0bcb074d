using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;
using Pelreria.VisualInstaller.Data.UpdateInfo;

namespace Pelreria.VisualInstaller.UpdateCheck
{
    /// <summary>
    /// Class for app/installer extension to check for updated version and show dialog if update is available
    /// </summary>
    public class CheckForUpdate
    {
        #region Methods

        /// <summary>
        /// Check for new version and show UpdateAvailable Dialog if newer version is available
        /// </summary>
        /// <param name="updateUrl">URL of update.xml file</param>
        /// <param name="registryPath">Registry Path to write and read RemindMeLater and NeverRemindMe informations</param>
        public static void Check(string updateUrl, string registryPath)
        {
            // Uses the built-in English strings.
            Check(updateUrl, InitLocalizationStrings(), registryPath);
        }

        /// <summary>
        /// Check for new version and show UpdateAvailable Dialog if newer version is available
        /// </summary>
        /// <param name="updateUrl">URL of update.xml file</param>
        /// <param name="updateAvailableLocalizationStrings">Localization strings for UpdateAvailable Dialog</param>
        /// <param name="registryPath">Registry Path to write and read RemindMeLater and NeverRemindMe informations</param>
        public static void Check(string updateUrl, UpdateAvailableLocalizationStrings updateAvailableLocalizationStrings, string registryPath)
        {
            //available update is there? available version is newer then installed version?
            var availableUpdate = GetAvailableUpdate(updateUrl);
            // Null covers every failure: no URL, network or parse error, or no newer version.
            if (availableUpdate != null)
            {
                // Starts true so that any registry or parse error below still shows the dialog.
                bool showDialog = true;
                try
                {
                    DateTime nowUtc = DateTime.UtcNow;

                    // check NeverRemindForThisVersion
                    var newestRemindedVersion = (string)Registry.GetValue(registryPath, "VersionToNeverRemind", "");
                    // An empty or missing value means no version was skipped.
                    if (!string.IsNullOrEmpty(newestRemindedVersion))
                    {
                        var reminded = new Version(newestRemindedVersion);
                        var available = new Version(availableUpdate.Version);
                        // A skipped version also hides every older or equal one; e.g. skipping 2.1
                        // hides 2.0.5 but not 2.2.
                        if (available <= reminded)
                        {
                            showDialog = false;
                        }
                    }
                    
                    // check if remind me later period is over yet
                    var remindMeLaterDateString = (string)Registry.GetValue(registryPath, "RemindMeLaterDate", "");
                    // The value has to come back as a string; the exception handler below swallows
                    // any failed cast or parse, and the dialog stays enabled.
                    if (!string.IsNullOrEmpty(remindMeLaterDateString))
                    {
                        // The stored ticks are UTC, so they are compared with UtcNow; e.g. stored
                        // at 10:00 UTC, the dialog stays hidden until 10:00 UTC the next day.
                        DateTime lastRemind = new DateTime(long.Parse(remindMeLaterDateString));
                        DateTime laterTime = lastRemind.AddDays(1);
                        var laterTimeTicks = laterTime.Ticks;
                        var nowUtcTicks = nowUtc.Ticks;
                        if (nowUtcTicks < laterTimeTicks)
                        {
                            showDialog = false;
                        }
                    }
                }
                catch (Exception)
                {
                    
                }

                // show update dialog
                if (showDialog)
                {
                    // Only the Check path constructs the view model, so the registry path for the
                    // buttons is the one read here.
                    UpdateAvailableViewModel viewModel = new UpdateAvailableViewModel(availableUpdate, updateAvailableLocalizationStrings, registryPath);                    
                    var dialog = new UpdateAvailable { DataContext = viewModel };
                    dialog.ShowDialog();                   
                }
            }
        }

        /// <summary>
        /// Initialize localization strings for UpdateAvailable dialog
        /// </summary>
        private static UpdateAvailableLocalizationStrings InitLocalizationStrings()
        {
            // The order must match the constructor: caption, title, subtitle, next, cancel, info
            // title, checkbox.
            return new UpdateAvailableLocalizationStrings(
                "Update",
                "Update",
                "Newer version available",
                "Update",
                "Remind me later!",
                "Update information",
                "Never remind me for this version");
        }

        /// <summary>
        /// Check if available update is there and newer than installed app version
        /// returns available updated version or null if no update available
        /// </summary>
        /// <param name="updateUrl">URL of update.xml file</param>
        private static VisualInstallerUpdateInfo GetAvailableUpdate(string updateUrl)
        {
            var updateInfo = ReadUpdateInfo(updateUrl);
            if (updateInfo != null)
            {
                try
                {
                    // compare with installed one
                    var availableVersion = new Version(updateInfo.Version);
                    // Compares against this assembly's version, not the host application's.
                    Version currentVersion = Assembly.GetExecutingAssembly().GetName().Version;

                    // Only a strictly newer version counts; equal versions return null.
                    if (availableVersion > currentVersion)
                    {
                        return updateInfo;
                    }
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Read update information xml file from given url
        /// </summary>
        /// <param name="updateUrl">URL of update.xml file</param>
        private static VisualInstallerUpdateInfo ReadUpdateInfo(string updateUrl)
        {
            // No URL means no check; null here skips the dialog without any network access.
            if (string.IsNullOrEmpty(updateUrl))
            {
                return null;
            }

            VisualInstallerUpdateInfo updateInfo = null;
        	try
            {
                var request = (HttpWebRequest)WebRequest.Create(updateUrl);
        		if (request != null)
        		{
        			// Any status other than OK, and any error raised by GetResponse, ends in null.
        			var response = (HttpWebResponse)request.GetResponse();
        			if (response != null && response.StatusCode == HttpStatusCode.OK)
                    {
                        var serializer = new XmlSerializer(typeof(VisualInstallerUpdateInfo));
                        using (XmlReader xmlReader = XmlReader.Create(response.GetResponseStream()))
                        {
                            // The XmlSerializer throws on XML that does not match the type; that
                            // is caught below and gives null.
                            object deserialized = serializer.Deserialize(xmlReader);
                            updateInfo = (VisualInstallerUpdateInfo)deserialized;
                            return updateInfo;
                        }
                    }
        		}
        	}
            catch (Exception)
            {
                //could be: 
                //- no permission to access update server (anonymous access to server?)
                //- no internet connection
            }
            return null;
        } 


        #endregion
    }
}

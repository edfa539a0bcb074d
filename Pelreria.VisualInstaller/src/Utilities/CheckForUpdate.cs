/*
 * Downloads update information from the status info's UpdateUrl and compares its version with the
 * engine's WixBundleVersion. ReadUpdateInfo does the HTTP request and XML deserialization.
 * GetAvailableUpdate returns the result only when its version is strictly newer. Every failure is
 * logged and turns into a null result.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Net;
using System.IO;
using System.Windows;
using Pelreria.VisualInstaller.Data.UpdateInfo;

namespace Pelreria.VisualInstaller.Utilities
{
    public class CheckForUpdate
    {
        /// <summary>
        /// Returns null when there is no URL, when the download or parse fails, when the version
        /// text is invalid, or when the online version is equal or older.
        /// </summary>
        public static VisualInstallerUpdateInfo GetAvailableUpdate(MainWindowViewModel mainViewModel)
        {
            VisualInstallerUpdateInfo updateInfo = null;

            updateInfo = ReadUpdateInfo(mainViewModel);

            if (updateInfo != null)
			{
				try
				{
					// Version parsing throws FormatException or ArgumentException for text such as
					// "abc". That exception is caught below and logged as an error.
					Version updateVersion = new Version(updateInfo.Version);
					mainViewModel.Model.Logger.Log("Version found online: Version=" + updateVersion.ToString());
					Version currentVersion = mainViewModel.Model.Engine.VersionVariables["WixBundleVersion"];
					mainViewModel.Model.Logger.Log("Current bundle version=" + currentVersion.ToString());
					if (updateVersion > currentVersion)
					{
						mainViewModel.Model.Logger.Log("Newer version found");
						return updateInfo;
					}
				}
				catch (Exception e)
				{
					mainViewModel.Model.Logger.Log("GetAvailableUpdate failed: " + e.Message, LogType.Error);
				}
			}

            return null;
        }

        private static VisualInstallerUpdateInfo ReadUpdateInfo(MainWindowViewModel mainViewModel)
        {
            mainViewModel.Model.Logger.Log("Reading Update Info");
            VisualInstallerUpdateInfo updateInfo = null;
            // An empty or missing UpdateUrl skips the network call entirely and only logs that
            // fact.
            if (!string.IsNullOrEmpty(mainViewModel.StatusInfo.UpdateUrl))
            {
                try
                {
                    HttpWebRequest request = (System.Net.HttpWebRequest)WebRequest.Create(mainViewModel.StatusInfo.UpdateUrl);
                    if (request != null)
                    {
                        HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                        if (response != null)
                        {
                            mainViewModel.Model.Logger.Log("ReadUpdateInfo: response status=" + response.StatusCode.ToString());
                            // Any status other than OK leaves updateInfo null.
                            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                XmlSerializer serializer = new XmlSerializer(typeof(VisualInstallerUpdateInfo));
                                using (XmlReader xmlReader = XmlReader.Create(response.GetResponseStream()))
                                {
                                    var obj = serializer.Deserialize(xmlReader);
                                    updateInfo = (VisualInstallerUpdateInfo)obj;
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Network and XML errors are logged at the default level and end in a null
                    // result.
                    mainViewModel.Model.Logger.Log("ReadUpdateInfo failed: Exception=" + e.Message);
                }
            }
            else
            {
                mainViewModel.Model.Logger.Log("UpdateUrl is not defined for bundle");
            }
            return updateInfo;
        }
    }
}

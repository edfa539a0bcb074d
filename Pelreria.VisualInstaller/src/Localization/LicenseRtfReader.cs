/*
 * Picks a license culture once, at construction, and maps it to an RTF license file beside the
 * executing assembly. The file name is the partial name followed by the culture name. A preferred
 * culture is used when its file exists; with none given, the system default culture is tried
 * first. In either case a missing file starts a search for a sibling culture under the same
 * parent. GetLicenseFullFile then returns that culture's path, the plain license.rtf when no
 * culture could be chosen, or a design-time path inside the designer.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows; //dependency objects
using Pelreria.VisualInstaller.Utilities;

namespace Pelreria.VisualInstaller.Localization
{    
    /// <summary>
    /// reads the license file ( license + culture .rtf) dependant to the current UI culture setting
    /// </summary>
    public class LicenseRtfReader
    {
        private const string licenseFileExtensiont = ".rtf";
        /// <summary>
        /// This prefix starts every culture-specific license file name; FindNearestAvailableCulture
        /// cuts off exactly its length to recover the culture from a file name.
        /// </summary>
        private string _licenseFilePartialName;
        private Logger _logger;
        /// <summary>
        /// Fixed by the constructor; null when no culture could be resolved or an error occurred
        /// while resolving it.
        /// </summary>
        private CultureInfo _culture;
        private bool _showMessages;

        /// <summary>
        /// culture that will be used
        /// </summary>
        public CultureInfo Culture 
        {
            get { return _culture; }
        }
        private CultureInfo DefaultSystemCulture{get; set;}

        public LicenseRtfReader(string preferedCulture, CultureInfo defaultSystemCulture, Logger logger, string licensePartialFileName, bool showMessages)
        {
            DefaultSystemCulture = defaultSystemCulture;
            _licenseFilePartialName = licensePartialFileName;
            _logger = logger;
            _showMessages = showMessages;
            _culture = GetCulture(preferedCulture);
        }

        /// <summary>
        /// Gets the license file (license file name from bootstrapper config + culture .rtf)
        /// </summary>
        public string GetLicenseFullFile(string culture)
        {

            // The new DependencyObject only serves as the argument for the designer check. In the
            // designer, the license is read from the folder named by the
            // VisualInstallerDesignTimeConfig environment variable.
            DependencyObject dependencyObject = new DependencyObject();
            if (DesignerProperties.GetIsInDesignMode(dependencyObject))
            {
                string designTimeConfigPath = Environment.GetEnvironmentVariable("VisualInstallerDesignTimeConfig");
                return System.IO.Path.Combine(designTimeConfigPath, "license.rtf");
            }
            
            // A null culture means GetCulture found nothing usable, so the culture-neutral
            // license.rtf is used instead.
            if (_culture == null)
            {
                _logger.Log("Culture in config file is not set.");
                return GetFallbackLicenseFilePath();
            }
            _logger.Log("Culture in config file is set to " + _culture.Name);
            return GetLicenseFilePath(_culture);
        }

        private CultureInfo GetCulture(string preferedCulture) 
        {
            try
            {
                string culture = preferedCulture;
                
                _logger.Log("selected UI culture: " + culture);

                if (string.IsNullOrEmpty(culture))
                {
                    _logger.Log("No culture specified.");

                    // With no preferred culture, the system default is accepted only if its
                    // license file is actually present.
                    string licenseFileSystemCulture = GetLicenseFilePath(DefaultSystemCulture);
                    _logger.Log("Check if system culture license exists ." + licenseFileSystemCulture);

                    if (System.IO.File.Exists(licenseFileSystemCulture))
                    {
                        _logger.Log("Current culture is system culture: " + DefaultSystemCulture.ToString());
                        return DefaultSystemCulture;
                    }
                    _logger.Log("No culture specified. System culture license does not exist. Search the nearest culture.");
                    return FindNearestAvailableCulture(DefaultSystemCulture);
                }

                // An unknown culture name makes this constructor throw; the catch below logs the
                // error and returns null, so GetLicenseFullFile later falls back to license.rtf.
                CultureInfo newCulture = new CultureInfo(culture);
                string licenceFile = GetLicenseFilePath(newCulture);

                //the license file for the selected language exists -> apply the new culture
                if (System.IO.File.Exists(licenceFile))
                {
                    _logger.Log("Setting UI culture to " + newCulture.ToString());
                    return newCulture;
                }
                else
                {
                    _logger.Log("license file for the culture '" + culture + "' does not exist.\nBe sure you added the file to the payload.",  LogType.Warning);

                    return FindNearestAvailableCulture(newCulture);
                }
            }
            catch (Exception ex)
            {
                _logger.Log("Error getting the culture:\n" + ex.Message,  LogType.Error);
                // Shows a plain WPF box only when _showMessages is true.
                if (_showMessages)
                    System.Windows.MessageBox.Show("Error getting the culture:\n" + ex.Message);
            }
            return null;
        }

        private string GetLicenseFilePath(CultureInfo culture)
        {
            // With partial name license and culture de-DE, this yields licensede-DE.rtf in the
            // assembly's folder, because CultureInfo.ToString returns the culture name.
            string file = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), _licenseFilePartialName + culture.ToString() + licenseFileExtensiont);
            _logger.Log("GetLicenseFilePath:" + file);
            return file;
        }

        private string GetFallbackLicenseFilePath()
        {
            _logger.Log("Using the default license.rtf.");
            return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "license.rtf");
        }

        /// <summary>
        /// Searches for a license of a sibling culture. For de-DE the parent is de, so the pattern
        /// is licensede*.rtf, and a match such as licensede-AT.rtf gives de-AT once the prefix is
        /// cut off. Only the first file returned by Directory.GetFiles is used, and that order is
        /// not guaranteed. The result is null when nothing matches or the remaining name is not a
        /// valid culture.
        /// </summary>
        private CultureInfo FindNearestAvailableCulture(CultureInfo culture) 
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
            string filename = _licenseFilePartialName + culture.Parent.ToString() + "*.rtf";
            string[] licenseFiles = System.IO.Directory.GetFiles(path, filename);
            if (licenseFiles != null && licenseFiles.Length > 0)
            {
                try
                {
                    string licenseFile = licenseFiles[0];
                    CultureInfo nearestCulture = new CultureInfo(System.IO.Path.GetFileNameWithoutExtension(licenseFile).Substring(_licenseFilePartialName.Length));
                    _logger.Log("Nearest culture is : " + nearestCulture.Name);
                    return nearestCulture;
                }
                catch (Exception ex)
                {
                    _logger.Log("Error in FindNearestAvailable Culture: " + ex.Message);
                    return null;                    
                }
            }
            else
            {
                _logger.Log("Nearest culture is null.");
                return null;
            }
        }
        
    }
}

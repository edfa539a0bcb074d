/*
 * Picks a UI culture and resolves WiX localization strings from .wxl files beside the executing
 * assembly, keeping an en-US file as a second source. The constructor first chooses the culture in
 * GetCulture, which can settle on the preferred culture, the system culture, a sibling culture
 * sharing the parent language, or en-US. LoadXmls then loads the chosen file and the en-US file.
 * GetString and TryGetString query the chosen document by Id and retry in the en-US document when
 * the id is absent. Failures are logged, and also shown in a message box when showMessages is set,
 * instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Globalization;
using System.Xml;
using System.Windows;
using Pelreria.VisualInstaller.Utilities;

namespace Pelreria.VisualInstaller.Localization
{
    public abstract class LocalizationReaderBase
    {
        private const string LocalizationFileExtensiont = ".wxl";

        private string _localizationFilePartialName;
        private Logger _logger;

        private CultureInfo _culture;
        private CultureInfo FallbackCulture
        {
            // A new en-US instance is built on every access. It is the last-resort culture and
            // also the source of the fallback document.
            get { return new CultureInfo("en-US"); } //Constant!
        }

        public CultureInfo Culture
        {
            get { return _culture; }
        }
        public CultureInfo DefaultSystemCulture
        {
            get;
            private set;
        }
        
        private string FallbackFile
        {
            get { return GetLocalizationFilePath(FallbackCulture); }
        }
        private string CultureFile
        {
            get { return GetLocalizationFilePath(Culture); }
        }

        private XmlDocument _localizationXml;
        private XmlDocument _localizationFallbackXml;

        private XmlNamespaceManager _localizationXmlNs;
        private XmlNamespaceManager _localizationFallbackNs;

        private bool _showMessages;

        /// <summary>
        /// Order matters: the logger must be set before GetCulture because both steps log, and the
        /// culture must be chosen before LoadXmls because CultureFile depends on it.
        /// </summary>
        public LocalizationReaderBase(string preferedCulture, CultureInfo defaultSystemCulture, Logger logger, string localizationPartialFileName, bool showMessages)
        {
            DefaultSystemCulture = defaultSystemCulture;
            _localizationFilePartialName = localizationPartialFileName;
            _logger = logger;

            _showMessages = showMessages;

            _culture = GetCulture(preferedCulture);
            
            LoadXmls();
        }
        

        public string GetString(string id)
        {
            try
            {
                if (_localizationXml != null)
                {
                    // Takes the first String element whose Id attribute matches, under the
                    // WixLocalization root. The id is spliced into the XPath exactly as passed.
                    XmlNode n = _localizationXml.SelectSingleNode("/ns:WixLocalization/ns:String[@Id='" + id + "'][1]", _localizationXmlNs);
                    if (n == null && _localizationFallbackXml != null)
                    {
                        _logger.Log("String with " + "Id=" + id + " was not found in the " + CultureFile);
                        _logger.Log("Search String with Id=" + id + " in the fallback xml (en-US)");
                        n = _localizationFallbackXml.SelectSingleNode("/ns:WixLocalization/ns:String[@Id='" + id + "'][1]", _localizationFallbackNs);
                    }
                    // If neither document has the id, n is null and reading InnerText throws, so
                    // the catch path returns the placeholder. Literal backslash-r-backslash-n
                    // sequences in the .wxl text become real line breaks.
                    return n.InnerText.Replace("\\r\\n", Environment.NewLine);
                }
            }
            catch (Exception exc)
            {
                if (_showMessages)
                {
                    string msg = String.Format("Could not load localized string '{0}':\n{1}", id, exc.Message);
                    MessageBox.Show(msg);
                }
            }
            // Example: a missing id Button_Cancel yields "!Loc.Button_Cancel", which keeps the
            // missing key visible in the UI.
            return "!Loc." + id;
        }

        /// <summary>
        /// Uses the same lookup as GetString, but any failure returns an empty string and nothing
        /// is shown, so callers can test for absence.
        /// </summary>
        public string TryGetString(string id)
        {
            string locString = string.Empty;
            try
            {
                if (_localizationXml != null)
                {
                    XmlNode n = _localizationXml.SelectSingleNode("/ns:WixLocalization/ns:String[@Id='" + id + "'][1]", _localizationXmlNs);
                    if (n == null && _localizationFallbackXml != null)
                    {
                        _logger.Log("String with " + "Id=" + id + " was not found in the " + CultureFile);
                        _logger.Log("Search String with Id=" + id + " in the fallback xml (en-US)");
                        n = _localizationFallbackXml.SelectSingleNode("/ns:WixLocalization/ns:String[@Id='" + id + "'][1]", _localizationFallbackNs);
                    }
                    locString = n.InnerText.Replace("\\r\\n", Environment.NewLine);
                }

            }
            catch { }

            return locString;
        }

        private CultureInfo GetCulture(string preferedCulture)
        {
            try
            {
                string culture = preferedCulture;
                 _logger.Log("selected UI culture: " + culture);

                // With no preferred culture, the system culture is used if its .wxl file exists.
                // Otherwise the nearest culture sharing the same parent language is searched for.
                if (String.IsNullOrEmpty(culture))
                {
                    
                    _logger.Log("No culture specified.");
                    string systemCultureFile = GetLocalizationFilePath(DefaultSystemCulture);
                    if (File.Exists(systemCultureFile))
                    {
                        _logger.Log("Current culture is system culture: " + DefaultSystemCulture.ToString());
                        return DefaultSystemCulture;
                    }
                    else
                    {
                       return FindNearestAvailableCulture(DefaultSystemCulture);
                    }
                  
                }

                // An unknown culture name throws here, and a missing file is turned into an
                // exception below. Both end in the catch, which returns en-US.
                CultureInfo preferedCultureInfo = new CultureInfo(culture);
                string cultureFile = GetLocalizationFilePath(preferedCultureInfo);
                
                if (File.Exists(cultureFile))
                {
                    _logger.Log("Setting UI culture to " + preferedCultureInfo.ToString());
                    return preferedCultureInfo;
                }
                else
                {
                    _logger.Log("Localization file for the culture '" + culture + "' does not exist.\nBe sure you added the file to the payload.", LogType.Warning);
                    throw new Exception("Localization file for the culture '" + culture + "' does not exist.\nBe sure you added the file to the payload.");
                }
            }
            catch (Exception e)
            {
                _logger.Log("Error getting the culture:\n" + e.Message, LogType.Error);
                if (_showMessages)
                    MessageBox.Show("Error getting the culture:\n" + e.Message);
            }
            return FallbackCulture;
        }

        private string GetLocalizationFilePath(CultureInfo culture)
        {
            // The file name is the partial name, then the culture name, then .wxl. For a partial
            // name Loc_ and de-DE, that is Loc_de-DE.wxl in the assembly's folder.
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                                        _localizationFilePartialName + culture.ToString() + LocalizationFileExtensiont);

            if (File.Exists(path))
            {
                _logger.Log("Localization file used:" + path);
                return path;
            }

            // In the designer the assembly runs from elsewhere, so the path is built under a
            // Localization folder inside the directory named by the
            // VisualInstallerDesignTimeConfig environment variable. That path is returned without
            // checking that the file exists.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject())) // Try to guess the path in designer mode
            {
                string configPath = Environment.GetEnvironmentVariable("VisualInstallerDesignTimeConfig");
                
                return Path.Combine(configPath, 
                                    "Localization", 
                                    _localizationFilePartialName + culture.ToString() + LocalizationFileExtensiont);
            }
            _logger.Log("Localization file used:" + path);
            // An empty result makes File.Exists false in GetCulture and makes File.OpenRead fail
            // in LoadXmls.
            return String.Empty;
        }

        private void LoadXmls()
        {
            try
            {
                // Both documents are created before any file is opened, so they are never null
                // afterwards even if loading fails. XmlResolver is null, so external resources
                // referenced in the files are not resolved.
                _localizationXml = new XmlDocument();
                _localizationXml.XmlResolver = null;
                _localizationFallbackXml = new XmlDocument();
                _localizationFallbackXml.XmlResolver = null;

                using (Stream stream = File.OpenRead(CultureFile))
                {
                    _localizationXml.Load(stream);
                }

                _localizationXmlNs = new XmlNamespaceManager(_localizationXml.NameTable);
                // The ns prefix used in every query maps to the WiX localization namespace. If
                // loading stops before this point, the manager stays null and later queries throw
                // into the callers' catch blocks.
                _localizationXmlNs.AddNamespace("ns", "http://schemas.microsoft.com/wix/2006/localization");

                // The en-US file is loaded even when it is the same file as the chosen culture's.
                // If the chosen file fails to load, this load is skipped too, because both share
                // one try.
                using (Stream stream = File.OpenRead(FallbackFile))
                {
                    _localizationFallbackXml.Load(stream);
                }
                _localizationFallbackNs = new XmlNamespaceManager(_localizationFallbackXml.NameTable);
                _localizationFallbackNs.AddNamespace("ns", "http://schemas.microsoft.com/wix/2006/localization");
            }
            catch (Exception e)
            {
                _logger.Log("Error loading localization files:\n" + e.Message, LogType.Error);
                if (_showMessages)
                    MessageBox.Show("Error loading localization files:\n" + e.Message);
            }
        }


        private CultureInfo FindNearestAvailableCulture(CultureInfo culture)
        {
            string location = Assembly.GetExecutingAssembly().Location;
            string directory = Path.GetDirectoryName(location);
            
            // Example: for de-AT the parent is de, giving the pattern partial name + de*.wxl,
            // which matches a de-DE file. For a neutral culture the parent is the invariant
            // culture, whose name is empty, so any .wxl file with the partial name matches.
            string nearCulture = _localizationFilePartialName + culture.Parent.ToString() + "*" + LocalizationFileExtensiont;
            _logger.Log("Current culture is fallback culture: " + FallbackCulture.Name);
           
            
            CultureInfo retval = FallbackCulture;

            string[] files = Directory.GetFiles(directory, nearCulture);
            if (files != null && files.Length > 0)
            {
                //Find WixLocalization Attribute culture:"xyx-ss" for CultureInfo Name
                try
                {
                    // Only the first match is used, in the order Directory.GetFiles returns them.
                    // Its culture comes from the file's Culture attribute, not from its name.
                    string nearCultureFile = files[0];
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    using (Stream stream = File.OpenRead(nearCultureFile))
                    {
                        xmlDoc.Load(stream);
                    }

                    XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                    nsmgr.AddNamespace("ns", "http://schemas.microsoft.com/wix/2006/localization");

                    XmlNode ndFile = xmlDoc.SelectSingleNode("/ns:WixLocalization", nsmgr);
                    if (ndFile != null)
                    {
                        string availableCulture = ndFile.Attributes["Culture"].Value.ToString();
                        retval = new CultureInfo(availableCulture);
                    }

                }
                catch(Exception e)
                {
                    _logger.Log("Error in FindNearestAvailable Culture: " + e.Message);
                    // A file that cannot be read, lacks the Culture attribute or names an unknown
                    // culture leaves en-US as the result.
                    return retval;
                }
            }
           
            _logger.Log("Current culture is : " + retval.Name);
            return retval;
        }
    }
}

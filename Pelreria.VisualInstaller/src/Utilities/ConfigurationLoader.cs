/*
 * Locates Configuration.xml and reads it in two ways. Load deserializes it into a typed
 * EvnonexWixBootstrapper. GetConfigurationNode runs XPath queries against a cached XmlDocument.
 * The file beside the executing assembly takes precedence. In a designer, the path comes from the
 * VisualInstallerDesignTimeConfig environment variable.
 */
using System;
using Pelreria.VisualInstaller.Utilities;
using Pelreria.VisualInstaller.Data;
using Pelreria.VisualInstaller.Data.Configuration;
using System.IO;
using System.Windows;
using System.Xml;
using System.Reflection;
using System.ComponentModel;
using Pelreria.Base.UI;

namespace Pelreria.VisualInstaller.Utilities
{
    internal class ConfigurationLoader
    {
        /// <summary>
        /// Both fields are filled on first use and kept for the life of the process, so later
        /// changes to the file are not seen.
        /// </summary>
        private static XmlDocument _doc;
        private static XmlNamespaceManager _nsmgr;

        public static EvnonexWixBootstrapper Load()
        {
            try
            {
                string configPathFileName = GetConfigurationPathFileName();
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(EvnonexWixBootstrapper));

                using (FileStream stream = new FileStream(configPathFileName, FileMode.Open, FileAccess.Read))
                {
                    XmlReader xmlReader = XmlReader.Create(stream);
                    var cfg = serializer.Deserialize(xmlReader);
                    return (EvnonexWixBootstrapper)cfg;
                }
            }
            catch (Exception e)
            {
                // Shows an error dialog and returns null, so callers of Load must handle a null
                // configuration.
                Pelreria.Base.UI.MessageBox.Show("Could not load configuration.xml : " + e.Message, "Configuration load error", Theme.None);
                return null;
            }
        }

        public static XmlDocument GetConfigurationXmlDocument()
        {
            if (_doc == null)
            {
                _doc = new XmlDocument();
                // If no file is found the path is an empty string, and File.OpenRead throws here;
                // nothing in this method catches it.
                using (Stream s = File.OpenRead(GetConfigurationPathFileName()))
                {
                    _doc.Load(s);
                }
            }
            return _doc;
        }

        public static XmlNode GetConfigurationNode(string xPathToNode)
        {
            if (_nsmgr == null)
            {
                // Calling GetConfigurationXmlDocument here also fills _doc, so _doc is always set
                // whenever _nsmgr is set. That ordering is what makes the _doc access below valid.
                _nsmgr = new XmlNamespaceManager(GetConfigurationXmlDocument().NameTable);
                // XPath passed to GetConfigurationNode must put the "ns:" prefix on every element
                // name, for example "/ns:Element/ns:Child"; names without the prefix match nothing
                // in this namespace.
                _nsmgr.AddNamespace("ns", "http://www.evnonex.com/BootstrapperConfiguration.xsd");
            }
            return _doc.SelectSingleNode(xPathToNode, _nsmgr);
        }

        private static string GetConfigurationPathFileName()
        {
            string configFilename = "Configuration.xml";
            string buildTimeFileNamePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), configFilename);
			if (File.Exists(buildTimeFileNamePath))
            {
				return buildTimeFileNamePath;
            }
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                string designTimepath = Environment.GetEnvironmentVariable("VisualInstallerDesignTimeConfig");
                return Path.Combine(designTimepath, configFilename);
            }
            // An empty path makes the FileStream in Load throw. That exception is caught there and
            // shown as a configuration load error.
            return string.Empty;
        }
    }
}

/*
 * Deserializes BundleInfo from BootstrapperApplicationData.xml. The file is normally read from the
 * folder of the executing assembly. In a designer, it is read instead from a DesignTimeConfig
 * folder under the path held in the VisualInstaller environment variable.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using Pelreria.VisualInstaller.Data;
using System.Xml;
using System.Windows;
using System.ComponentModel;

namespace Pelreria.VisualInstaller.Utilities
{
    public class BundleInfoLoader
    {
        public static BundleInfo Load()
        {
            string bundleConfigDataFileName = "BootstrapperApplicationData.xml";
            string bundleConfigDataPathFileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), bundleConfigDataFileName);
            // In design mode the assembly runs from a designer location, so the path is rebuilt
            // from the environment variable.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                string designTimepath = Environment.GetEnvironmentVariable("VisualInstaller");
                bundleConfigDataPathFileName = Path.Combine(designTimepath, "DesignTimeConfig", bundleConfigDataFileName);
            }
            XmlSerializer serializer = new XmlSerializer(typeof(BundleInfo));
            // There is no catch in this method: a missing file or malformed XML reaches the caller
            // as an exception. The return inside the using statement still closes the file stream
            // after deserialization.
            using (FileStream stream = new FileStream(bundleConfigDataPathFileName, FileMode.Open, FileAccess.Read))
            {
                XmlReader xmlReader = XmlReader.Create(stream);
                return (BundleInfo)serializer.Deserialize(xmlReader);
            }
        }
    }
}

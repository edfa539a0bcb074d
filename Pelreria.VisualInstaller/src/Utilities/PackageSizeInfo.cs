/*
 * Holds one package's disk size figures, read through XmlSerializer from attributes that share
 * each property's name. Every figure is a min/max pair, covering the total, the system and the
 * install, data, backup, log and temp directories.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Pelreria.VisualInstaller.Utilities
{
    /// <summary>
    /// The values stay strings, so nothing is parsed during deserialization, and an attribute
    /// missing from the XML leaves its property null.
    /// </summary>
    public class PackageSizeInfo
    {
		[XmlAttribute("Package")]
		public string Package { get; set; }
		[XmlAttribute("TotalMinSize")]
		public string TotalMinSize { get; set; }
		[XmlAttribute("TotalMaxSize")]
		public string TotalMaxSize { get; set; }
		[XmlAttribute("SystemMinSize")]
		public string SystemMinSize { get; set; }
		[XmlAttribute("SystemMaxSize")]
		public string SystemMaxSize { get; set; }
		[XmlAttribute("InstallDirMinSize")]
		public string InstallDirMinSize { get; set; }
		[XmlAttribute("InstallDirMaxSize")]
		public string InstallDirMaxSize { get; set; }
		[XmlAttribute("DataDirMinSize")]
		public string DataDirMinSize { get; set; }
		[XmlAttribute("DataDirMaxSize")]
		public string DataDirMaxSize { get; set; }
		[XmlAttribute("BackupDirMinSize")]
		public string BackupDirMinSize { get; set; }
		[XmlAttribute("BackupDirMaxSize")]
		public string BackupDirMaxSize { get; set; }
		[XmlAttribute("LogDirMinSize")]
		public string LogDirMinSize { get; set; }
		[XmlAttribute("LogDirMaxSize")]
		public string LogDirMaxSize { get; set; }
		[XmlAttribute("TempDirMinSize")]
		public string TempDirMinSize { get; set; }
		[XmlAttribute("TempDirMaxSize")]
		public string TempDirMaxSize { get; set; }
    }
}

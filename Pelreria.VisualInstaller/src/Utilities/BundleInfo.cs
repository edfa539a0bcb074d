using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Pelreria.VisualInstaller.Utilities
{
    /// <summary>
    /// All attributes are kept as strings, so numeric sizes and yes/no flags still need parsing by
    /// their callers.
    /// </summary>
    public class PackageInfo
    {
        /* The "Package" XML attribute for the WixPackageProperties XML node. */
        [XmlAttribute("Package")]
        public string Id { get; set; }
        /* The "DisplayName" XML attribute for the WixPackageProperties XML node. */
        [XmlAttribute("DisplayName")]
        public string DisplayName { get; set; }
        /* The "Description" XML attribute for the WixPackageProperties XML node. */
        [XmlAttribute("Description")]
        public string Description { get; set; }
        /* The "Vital" XML attribute for the WixPackageProperties XML node. */
        [XmlAttribute("Vital")]
        public string Vital { get; set; }
        /* The "DownloadSize" XML attribute for the WixPackageProperties XML node. */
        [XmlAttribute("DownloadSize")]
        public string DownloadSize { get; set; }
        /* The "PackageSize" XML attribute for the WixPackageProperties XML node. */
        [XmlAttribute("PackageSize")]
        public string PackageSize { get; set; }
        /* The "InstalledSize" XML attribute for the WixPackageProperties XML node. */
        [XmlAttribute("InstalledSize")]
        public string InstalledSize { get; set; }
        /* The "PackageType" XML attribute for the WixPackageProperties XML node. */
        [XmlAttribute("PackageType")]
        public string PackageType { get; set; }
        /* The "Permanent" XML attribute for the WixPackageProperties XML node. */
        [XmlAttribute("Permanent")]
        public string Permanent { get; set; }
        /* The "LogPathVariable" XML attribute for the WixPackageProperties XML node. */
        [XmlAttribute("LogPathVariable")]
        public string LogPathVariable { get; set; }
        /* The "RollbackLogPathVariable" XML attribute for the WixPackageProperties XML node. */
        [XmlAttribute("RollbackLogPathVariable")]
        public string RollbackLogPathVariable { get; set; }
        /* The "Compressed" XML attribute for the WixPackageProperties XML node. */
        [XmlAttribute("Compressed")]
        public string Compressed { get; set; }
        /*The "DisplayInternalUI" XML attribute for the WixPackageProperties XML node*/
        [XmlAttribute("DisplayInternalUI")]
        public string DisplayInternalUI { get; set; }
    }

    /* The type for the BootstrapperApplicationData XML node. */
    [XmlRoot("BootstrapperApplicationData", IsNullable = false, Namespace = "http://schemas.microsoft.com/wix/2010/BootstrapperApplicationData")]
    public class BundleInfo
    {
        /// <summary>
        /// The collections are created in the constructor and exposed read-only, so XmlSerializer
        /// fills the existing instances instead of replacing them.
        /// </summary>
        private Collection<PackageInfo> _packages;
        private Collection<PayloadInfo> _payloads;
        private Collection<PackageSizeInfo> _packageSizeInfos;
        private Collection<SelectableFeatureInfo> _selectableFeatureInfos;


        public BundleInfo()
        {
            _packages = new Collection<PackageInfo>();
            _payloads = new Collection<PayloadInfo>();
            _packageSizeInfos = new Collection<PackageSizeInfo>();
            _selectableFeatureInfos = new Collection<SelectableFeatureInfo>();
        }

        /// <summary>
        /// Stays null when the document has no WixBundleProperties element.
        /// </summary>
        [XmlElement("WixBundleProperties")]
        public BundleAttributes BundleAttributes { get; set; }

        /// <summary>
        /// Each repeated WixPackageProperties element adds one entry, in document order.
        /// </summary>
        [XmlElement("WixPackageProperties")]
        public Collection<PackageInfo> Packages { get { return _packages; } }

        [XmlElement("WixPayloadProperties")]
        public Collection<PayloadInfo> Payloads { get { return _payloads; } }

        /// <summary>
        /// Empty, not null, when the document has no such elements.
        /// </summary>
        [XmlElement("VisualInstallerPackageSizeInfo")]
        public Collection<PackageSizeInfo> PackageSizeInfos { get { return _packageSizeInfos; } }

        [XmlElement("VisualInstallerFeatureInfo")]
        public Collection<SelectableFeatureInfo> SelectableFeatureInfos { get { return _selectableFeatureInfos; } }

        /// <summary>
        /// Returns the first feature whose id matches with an ordinal, case-sensitive comparison,
        /// or null when none matches or the id is null and no feature has a null id.
        /// </summary>
        public SelectableFeatureInfo GetSelectableFeature(string featureId)
        {
            SelectableFeatureInfo selectableFeatureInfo = null;
            foreach (SelectableFeatureInfo tempSelectableFeatureInfo in SelectableFeatureInfos)
            {
                if (tempSelectableFeatureInfo.FeatureId == featureId)
                {
                    selectableFeatureInfo = tempSelectableFeatureInfo;
                    break;
                }
            }

            return selectableFeatureInfo;
        }
    }

}

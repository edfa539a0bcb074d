using System.Xml.Serialization;

namespace Pelreria.VisualInstaller.Utilities
{
    /// <summary>
    /// A feature the user may select, read from the VisualInstallerFeatureInfo rows of the bundle
    /// data; the size stays an unparsed string.
    /// </summary>
    public class SelectableFeatureInfo
    {
		[XmlAttribute("FeatureId")]
		public string FeatureId { get; set; }
		[XmlAttribute("FeatureName")]
		public string FeatureName { get; set; }
		[XmlAttribute("DescriptionId")]
		public string DescriptionId { get; set; }
		[XmlAttribute("MaxSize")]
		public string MaxSize { get; set; }
    }
}

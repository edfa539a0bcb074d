/*
 * Holds one payload record filled by XML serialization, with each property bound to an XML
 * attribute; Id reads the Payload attribute and PackageId the Package attribute.
 */
namespace Pelreria.VisualInstaller.Utilities
{
    public class PayloadInfo
    {
        [System.Xml.Serialization.XmlAttribute("Payload")]
        public string Id { get; set; }

        [System.Xml.Serialization.XmlAttribute("Package")]
        public string PackageId { get; set; }

        [System.Xml.Serialization.XmlAttribute("Name")]
        public string Name { get; set; }

        /// <summary>
        /// Size and LayoutOnly stay raw strings, so callers must parse them themselves.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Size")]
        public string Size { get; set; }

        [System.Xml.Serialization.XmlAttribute("DownloadUrl")]
        public string DownloadUrl { get; set; }

        [System.Xml.Serialization.XmlAttribute("LayoutOnly")]
        public string LayoutOnly { get; set; }
    }
}

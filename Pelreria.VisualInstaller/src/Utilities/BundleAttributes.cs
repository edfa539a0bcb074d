/*
 * Maps the XML attributes of a bundle element onto string properties through XmlSerializer.
 */
using System.Xml.Serialization;

namespace Pelreria.VisualInstaller.Utilities
{
    public class BundleAttributes
    {

        [XmlAttribute("DisplayName")]
        public string DisplayName { get; set; }

        [XmlAttribute("LogPathVariable")]
        public string LogPathVariable { get; set; }

        [XmlAttribute("Compressed")]
        public string Compressed { get; set; }

        [XmlAttribute("Id")]
        public string Id { get; set; }

        [XmlAttribute("UpgradeCode")]
        public string UpgradeCode { get; set; }

        /// <summary>
        /// Like the other flags here, this is kept as the raw attribute text; it is not converted
        /// to a bool.
        /// </summary>
        [XmlAttribute("PerMachine")]
        public string PerMachine { get; set; }
    }
}

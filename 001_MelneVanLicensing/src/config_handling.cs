/*
 * XmlSerializer target types for a configuration root whose appSettings element holds add elements
 * with key and value attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MelneVan.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Each add element under appSettings becomes one list entry, kept in document order.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}

/*
 * Abstract base for XML-serialized service entries. Name, address and port map to lower-case XML
 * attributes and are held as strings; ServiceCode is virtual.
 */
using System.Xml.Serialization;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    [System.Serializable]
    public abstract class BaseEntryService
    {
        [XmlAttribute("name")]
        public string Name;
        [XmlAttribute("address")]
        public string Address;
        [XmlAttribute("port")]
        public string Port;
        [XmlAttribute("servicecode")]
        public virtual string ServiceCode { get; set; }
    }
}

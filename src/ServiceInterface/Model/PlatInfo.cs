/*
 * XML root PlatInfo, which EntryTag serializes for tag requests. Platform identity and versions
 * are attributes, with one UpdateServer child and a Services wrapper holding one Service element
 * per entry. Services is not initialized here.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    [System.Serializable]
    [XmlRoot("PlatInfo", IsNullable = false)]
    public class PlatInfo
    {
        [XmlAttribute("configVer")]
        public string ConfigVer;

        [XmlAttribute("customId")]
        public int CustomId;

        [XmlAttribute("name")]
        public string Name;

        [XmlAttribute("platVer")]
        public string PlatVer;

        [XmlAttribute("deploy")]
        public string Deploy;

        [XmlElement("UpdateServer")]
        public UpdateServer UpdateServer;
        
        [XmlArrayItem("Service")]
        [XmlArray("Services")]
        public List<Service> Services;
    }
}

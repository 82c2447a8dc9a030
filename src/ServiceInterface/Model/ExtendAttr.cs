/*
 * XML record for one extended attribute held in ValrelioAuthModule.ExtendAttr. Every property is a
 * string attribute named after the property itself, including LicenseType and TrialExpire.
 */
using System.Xml.Serialization;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class ExtendAttr
    {
        [XmlAttribute]
        public string Id { get; set; }
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Value { get; set; }
        [XmlAttribute]
        public string LicenseType { get; set; }
        [XmlAttribute]
        public string TrialExpire { get; set; }
    }
}

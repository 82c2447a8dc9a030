/*
 * XML record of one licensed module. Id, name, code, alias, BuyType and purchase time are
 * attributes, and ExtendAttr entries are repeated child elements. The constructor starts that list
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class ValrelioAuthModule
    {
        public ValrelioAuthModule()
        {
            ExtendAttr = new List<ExtendAttr>();
        }

        [XmlAttribute]
        public string Id { get; set; }
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Code { get; set; }
        [XmlAttribute]
        public string Alias { get; set; }
        [XmlAttribute]
        public BuyType BuyType { get; set; }
        [XmlAttribute]
        public DateTime BuyTime { get; set; }
        [XmlElement]
        public List<ExtendAttr> ExtendAttr { get; set; }
    }
}

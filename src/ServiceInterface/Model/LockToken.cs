/*
 * XML-serializable license lock record. Ids, platform code, address, credentials, customer,
 * counts, AuthType and expiry are attributes, while LicenseList serializes as repeated
 * ValrelioAuthModule elements. The explicit conversion from LicenseInfo fills only PlatId and
 * SupportServerCount.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class LockToken
    {
        public LockToken()
        {
            // The list is created up front so callers can add modules without a null check.
            LicenseList = new List<ValrelioAuthModule>();
        }

        [XmlAttribute]
        public int Id { get; set; }
        [XmlAttribute]
        public int PlatId { get; set; }
        [XmlAttribute]
        public string PlatCode { get; set; }
        [XmlAttribute]
        public string Ip { get; set; }
        [XmlAttribute]
        public string PassWord { get; set; }
        [XmlAttribute]
        public string KeyCode { get; set; }
        [XmlAttribute]
        public string CustomerName { get; set; }
        [XmlAttribute]
        public int OrgNumber { get; set; }
        [XmlAttribute]
        public int SupportServerCount { get; set; }
        [XmlAttribute]
        public AuthType AuthType { get; set; }
        [XmlAttribute]
        public DateTime ExpirationDate { get; set; }
        [XmlElement]
        public List<ValrelioAuthModule> LicenseList { get; set; }
    }
}

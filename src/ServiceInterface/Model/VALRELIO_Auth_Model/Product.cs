/*
 * License product descriptor with XML attributes and its ModuleCollection. ProductCollection keys
 * each product by its Id text, so adding a duplicate Id throws ArgumentException.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class ProductCollection : KeyedCollection<string, Product>
    {
        protected override string GetKeyForItem(Product item)
        {
            return item.Id.ToString();
        }

    }

    public class Product
    {
        [XmlAttribute("Id")]
        public int Id { get; set; }
        [XmlAttribute("Name")]
        public string Name { get; set; }
        [XmlAttribute("LicenseType")]
        public LicenseType LicenseType { get; set; }
        [XmlAttribute("TrialExpire")]
        public DateTime TrialExpire { get; set; }
        [XmlArrayItem("module")]
        public ModuleCollection Modules { get; set; }
    }
}

/*
 * License module descriptor read from XML attributes, plus a keyed collection indexing modules by
 * their Id text. Value converts the raw DataValue according to DataType.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    public class ModuleCollection : KeyedCollection<string, Module>
    {
        /// <summary>
        /// Keys are Id.ToString(), so lookups use strings such as "1". Adding two modules with the
        /// same Id throws ArgumentException.
        /// </summary>
        protected override string GetKeyForItem(Module item)
        {
            return item.Id.ToString();
        }
    }

    public class Module
    {
        [XmlAttribute("Id")]
        public int Id { get; set; }
        [XmlAttribute("Name")]
        public string Name { get; set; }
        [XmlAttribute("LicenseType")]
        public LicenseType LicenseType { get; set; }
        [XmlAttribute("TrialExpire")]
        public DateTime TrialExpire { get; set; }

        [XmlAttribute("DataType")]
        public DataType DataType { get; set; }

        [XmlAttribute("DataValue")]
        public string DataValue { get; set; }

        [XmlIgnore]
        public object Value
        {
            get
            {
                switch (DataType)
                {
                    // Returns a boxed int; "12" gives 12, and a missing or non-numeric value such
                    // as "x" gives 0.
                    case DataType.Int:
                        int n = 0;
                        int.TryParse(DataValue, out n);
                        return n;
                    // NA yields null; every other DataType returns the raw string.
                    case DataType.NA:
                        return null;
                    default:
                        return DataValue;
                }
            }
        }
    }
}

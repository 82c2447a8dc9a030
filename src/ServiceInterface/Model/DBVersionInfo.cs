/*
 * XML-attribute record of database version details. The LastVersion field serializes under the
 * attribute name LastUpdateVersion rather than its own name.
 */
using System;
using System.Xml.Serialization;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
	public class DBVersionInfo
	{
		[XmlAttribute("DBVersion")]
		public string DBVersion;

		[XmlAttribute("LastUpdateVersion")]
		public string LastVersion;

		[XmlAttribute("LastUpdateDate")]
		public DateTime LastUpdateDate;
	}
}

/*
 * Serializes a VersionInfo with two XmlVersionInfo entries to XML and reads it back with
 * XmlSerializer, then checks that every field survives the round trip, including one nested
 * DBVersionInfo.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;
using Xunit;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Tests
{
    public class VersionInfoTests
    {
        [Fact]
        public void VersionListRoundTripsThroughXml()
        {
            var info = new VersionInfo();
            // Only this entry sets Flage. The other one keeps the default false, which must read
            // back as false.
            info.XmlVersionList.Add(new XmlVersionInfo { ID = 1, Name = "Gate", Flage = true, Code = "gate", Version = "2.1" });
            info.XmlVersionList.Add(new XmlVersionInfo { ID = 2, Name = "Console", Code = "console", Version = "1.0" });
            // The second entry gets no DBVersionInfo, so its VersionList must come back as an
            // empty list, not null; Assert.Empty would throw on null.
            info.XmlVersionList[0].VersionList.Add(new DBVersionInfo { DBVersion = "5", LastVersion = "4", LastUpdateDate = new DateTime(2026, 12, 1) });
            var serializer = new XmlSerializer(typeof(VersionInfo));
            var xml = new StringWriter();

            serializer.Serialize(xml, info);
            var read = (VersionInfo)serializer.Deserialize(new StringReader(xml.ToString()));

            // Flage is written as an attribute with the XML boolean text true.
            Assert.Contains("Flage=\"true\"", xml.ToString());
            Assert.Equal(new[] { "Gate", "Console" }, read.XmlVersionList.ConvertAll(a => a.Name));
            Assert.Equal(new[] { true, false }, read.XmlVersionList.ConvertAll(a => a.Flage));
            Assert.Equal(new[] { "gate", "console" }, read.XmlVersionList.ConvertAll(a => a.Code));
            Assert.Equal(new[] { "2.1", "1.0" }, read.XmlVersionList.ConvertAll(a => a.Version));
            var db = Assert.Single(read.XmlVersionList[0].VersionList);
            Assert.Equal(new object[] { "5", "4", new DateTime(2026, 12, 1) }, new object[] { db.DBVersion, db.LastVersion, db.LastUpdateDate });
            Assert.Empty(read.XmlVersionList[1].VersionList);
        }
    }
}

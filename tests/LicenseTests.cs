/*
 * Reads LicenseInfo from XML with XmlSerializer. The tests check the explicit conversion to
 * LockToken, the typed Value of a Module, and how many times a ServiceStore asks the test
 * SystemResourceProvider about its licence.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using VALRELIO.Services.AccessGate.ServiceInterface.Model;
using Xunit;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Tests
{
    public class LicenseTests
    {
        private static LicenseInfo Read(string xml)
        {
            return (LicenseInfo)new XmlSerializer(typeof(LicenseInfo)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void LockTokenTakesThePlatIdFromModuleOneOfProduct6000()
        {
            // Product 6000 lists module 2 before module 1, so the conversion has to pick module 1
            // by its id, not by its position. Module 1 of product 5000 must be ignored.
            var info = Read(@"<licenseInfo><products>
                <product Id='5000' Name='other'><Modules><module Id='1' DataType='Int' DataValue='99' /></Modules></product>
                <product Id='6000' Name='plat'><Modules>
                    <module Id='2' DataType='Int' DataValue='55' />
                    <module Id='1' DataType='Int' DataValue='42' />
                </Modules></product>
            </products></licenseInfo>");

            var token = (LockToken)info;

            Assert.Equal(42, token.PlatId);
            // SupportServerCount is 5 even though no module supplies it.
            Assert.Equal(5, token.SupportServerCount);
            Assert.Equal("plat", info.Products["6000"].Name);
        }

        [Fact]
        public void LicenseWithoutProduct6000HasNoLockToken()
        {
            var info = Read("<licenseInfo><products><product Id='5000'><Modules><module Id='1' DataType='Int' DataValue='1' /></Modules></product></products></licenseInfo>");

            // Without product 6000 the cast throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => (LockToken)info);
        }

        [Fact]
        public void ModuleValueFollowsItsDataType()
        {
            Assert.Equal(12, new Module { DataType = DataType.Int, DataValue = "12" }.Value);
            // Text that does not parse as Int gives 0 instead of throwing an exception.
            Assert.Equal(0, new Module { DataType = DataType.Int, DataValue = "x" }.Value);
            Assert.Equal("12", new Module { DataType = DataType.String, DataValue = "12" }.Value);
            // DataType NA gives null, whatever the text is.
            Assert.Null(new Module { DataType = DataType.NA, DataValue = "12" }.Value);
        }

        [Fact]
        public void ServiceStoreAsksForItsLicenceOnce()
        {
            // LicenseQueries is static, so it is cleared before the calls are counted.
            SystemResourceProvider.LicenseQueries.Clear();
            var licensed = new ServiceStore { LicenseProductId = 6000, LicenseModuleId = 3 };
            var unlicensed = new ServiceStore { LicenseProductId = 7000 };

            Assert.True(licensed.IsLicensed);
            // The second read makes no new query, so only one 6000/3 entry is recorded.
            Assert.True(licensed.IsLicensed);
            Assert.False(unlicensed.IsLicensed);
            // A null module id prints as nothing, which gives 7000/.
            Assert.Equal(new[] { "6000/3", "7000/" }, SystemResourceProvider.LicenseQueries);
        }
    }
}

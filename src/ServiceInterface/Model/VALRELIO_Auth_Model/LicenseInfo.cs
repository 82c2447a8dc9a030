/*
 * XML license description holding a keyed collection of products, plus an explicit cast that
 * builds a LockToken from it. The cast copies the Value of module Id 1 in product Id 6000 into
 * PlatId and sets SupportServerCount to 5. Every other LockToken field keeps its default.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    [XmlRoot("licenseInfo")]
    public class LicenseInfo
    {
        /// <summary>
        /// The products.
        /// </summary>
        [XmlArrayItem("product")]
        [XmlArray("products")]
        public ProductCollection Products { get; set; }

        /// <summary>
        /// The operator.
        /// </summary>
        /// <param name="licenseInfo">
        /// The license info.
        /// </param>
        /// <returns>
        /// The <see cref="LockToken"/>.
        /// </returns>
        public static explicit operator LockToken(LicenseInfo licenseInfo)
        {
            LockToken tempLockToken = new LockToken();

            // First throws InvalidOperationException if no product or module has the required id.
            Product platProduct = licenseInfo.Products.First(a => a.Id.Equals(6000));

            var platIdModule = platProduct.Modules.First(a => a.Id.Equals(1));
            // Unboxing needs an Int-typed module. NA gives null and a NullReferenceException, and
            // other types give a string and an InvalidCastException.
            tempLockToken.PlatId = (int)platIdModule.Value;
            tempLockToken.SupportServerCount = 5;
            return tempLockToken;
        }
    }
}

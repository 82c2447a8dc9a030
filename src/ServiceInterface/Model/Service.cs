/*
 * Sealed XML service entry whose constructors only set ServiceCode, taken either from a tag string
 * or from an EntryRequest's ToString text.
 */
using VALRELIO.Services.AccessGate.Common;
using System.Xml.Serialization;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Model
{
    [System.Serializable]
    public sealed class Service : BaseEntryService
    {
        public Service()
        {

        }
        public Service(string tag)
        {
            this.ServiceCode = tag;
        }

        public Service(EntryRequest tag)
        {
            this.ServiceCode = tag.ToString();
        }

    }
}

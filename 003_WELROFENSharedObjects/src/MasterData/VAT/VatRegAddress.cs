/*
 * Address shape used by both the VAT registration request and its response, holding the separate
 * address parts as strings plus one field with the combined address data.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.VAT 
{
    public class VatRegAddress
    {

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string PostalCode { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string CombinedAddressData { get; set; }
    }
}

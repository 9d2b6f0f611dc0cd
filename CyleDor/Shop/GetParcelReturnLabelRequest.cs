/*
 * Request message for a parcel return label. It carries an email, a name, a street, a post code, a
 * city and a country ISO code, plus an integer OUNumber and an order number.
 */
using CyleDor.Common;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class GetParcelReturnLabelRequest : ServiceRequest
    {
        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string PostCode { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string CountryISOCode { get; set; }

        [DataMember]
        public int OUNumber { get; set; }

        /// <summary>
        /// Nullable, so the request can be sent without an order number.
        /// </summary>
        [DataMember]
        public long? OrderNumber { get; set; }
    }
}

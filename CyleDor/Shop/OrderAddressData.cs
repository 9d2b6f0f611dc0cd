/*
 * Plain string address and contact fields for an order, all serialized as data members; unlike the
 * DbField-tagged classes nearby, none of these properties names a column.
 */
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class OrderAddressData
    {
        

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string Firstname { get; set; }

        [DataMember]
        public string Lastname { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string PostCode { get; set; }

        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// Holds the country ISO code as a string; nothing in this class checks its length or
        /// format.
        /// </summary>
        [DataMember]
        public string CountryISOCode { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string Phonenumber { get; set; }
    }
}

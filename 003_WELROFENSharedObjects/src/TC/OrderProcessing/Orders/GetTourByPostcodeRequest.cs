/*
 * Asks for the tour matching an address. It holds country, postcode and city for the main address
 * and again for a delivery address.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class GetTourByPostcodeRequest : ServiceRequest
    {
        [DataMember]
        public string Country { get; set; }
        [DataMember]
        public string Postcode { get; set; }
        [DataMember]
        public string City { get; set; }
        /// <summary>
        /// The delivery-address triple sits apart from the main address, so the two can differ.
        /// </summary>
        [DataMember]
        public string DeliveryCountry { get; set; }
        [DataMember]
        public string DeliveryPostcode { get; set; }
        [DataMember]
        public string DeliveryCity { get; set; }
    }
}

/*
 * Request and response contract for the delivery aviso print. The request names a shipment and
 * picks sender-data and logo options, and the response returns the data as a byte array. Both
 * types derive directly from ServiceRequest and ServiceResponse, not from BasePrintSourceRequest.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class DeliveryAvisoRequest : ServiceRequest
    {
        [DataMember]
        public long? ShipmentNumber { get; set; }

        [DataMember]
        public bool WithSendData { get; set; }
        [DataMember]
        public bool WithSendDataOU { get; set; }
        [DataMember]
        public bool WithSendDataWindow { get; set; }
        [DataMember]
        public bool DateCityFromOrganisation { get; set; }
        [DataMember]
        public bool WithCompanyLogo { get; set; }
    }

    [DataContract]
    public class DeliveryAvisoResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}

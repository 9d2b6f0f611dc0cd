/*
 * Returns delivery-note parameters: the delivery term and the shipping type as strings, plus a
 * byte array named as a compressed data set.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    public class CreateDeliveryNoteParameterResponse : ServiceResponse
    {

        [DataMember]
        public string DeliveryTerm { get; set; }
        [DataMember]
        public string ShippingType { get; set; }
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}

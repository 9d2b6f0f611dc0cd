/*
 * Sends updated delivery-note parameters for an order as a byte array named as a compressed data
 * set.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    public class UpdateDeliveryNoteParameterRequest : ServiceRequest
    {
        [DataMember]
        public long? OrderNumber { get; set; }
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}

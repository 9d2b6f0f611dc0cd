/*
 * Asks for delivery-note parameters of one order, identified by a nullable order number.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    public class CreateDeliveryNoteParameterRequest : ServiceRequest
    {
        [DataMember]
        public long? OrderNumber { get; set; }
    }
}

/*
 * Asks to send the order response for one order. Flags ask for a preview only and for the content
 * to be returned.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class SendOrderResponseRequest : ServiceRequest
    {
        [DataMember]
        public long? OrderNumber { get; set; }
        [DataMember]
        public bool Preview { get; set; }
        [DataMember]
        public bool ReturnContent { get; set; }
    }
}

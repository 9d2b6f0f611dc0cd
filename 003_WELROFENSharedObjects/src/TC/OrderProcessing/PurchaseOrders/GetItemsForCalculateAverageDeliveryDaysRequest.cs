/*
 * Asks for the items to include in the delivery days calculation, narrowed by the text in Where.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class GetItemsForCalculateAverageDeliveryDaysRequest : ServiceRequest
    {
        [DataMember]
        public string Where { get; set; }

    }
}

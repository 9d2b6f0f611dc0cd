/*
 * Reply to the delivery address request; it adds no members.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
 
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class PurchaseOrderDeliveryAddressResponse : ServiceResponse
    {
    }
}

/*
 * Asks for ABC/XYZ entries; it takes no parameters.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class GetABCXYZEntriesRequest : ServiceRequest
    {
    }
}

/*
 * Asks for OC urgencies; it takes no parameters.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public class GetOCUrgenciesRequest : ServiceRequest
    {
    }
}

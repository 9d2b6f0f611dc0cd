/*
 * Reply to attaching proposals; it adds nothing to ServiceResponse.
 */
using WELROFEN.Globals.Web;
 
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public class AddPurchaseOrderProposalToPurchaseOrderResponse : ServiceResponse
    {
    }
}

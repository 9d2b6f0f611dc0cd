/*
 * Empty response type that adds no members beyond those of ServiceResponse.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    public class AddOrUpdateCostPriceCalculationResponse : ServiceResponse
    {
    }
}

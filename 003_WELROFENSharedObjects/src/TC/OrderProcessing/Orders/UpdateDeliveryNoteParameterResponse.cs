/*
 * Result of updating delivery-note parameters; it has no members of its own.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    public class UpdateDeliveryNoteParameterResponse : ServiceResponse
    {
    }
}

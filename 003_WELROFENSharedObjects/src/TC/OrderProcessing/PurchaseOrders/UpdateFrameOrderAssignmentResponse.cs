/*
 * Response data contract with no members of its own; it carries only what ServiceResponse defines.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract()]
    public class UpdateFrameOrderAssignmentResponse : ServiceResponse
    {
    }
}

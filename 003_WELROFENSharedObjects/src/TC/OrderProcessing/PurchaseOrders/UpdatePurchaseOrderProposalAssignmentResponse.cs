/*
 * Reply to the assignment update; it derives from AutomatedTaskServiceResponse and adds no
 * members.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class UpdatePurchaseOrderProposalAssignmentResponse : AutomatedTaskServiceResponse
    {
    }
}

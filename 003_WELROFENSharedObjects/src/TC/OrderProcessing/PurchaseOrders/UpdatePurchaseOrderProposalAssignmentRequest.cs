/*
 * Updates the assignment of one purchase order proposal, given by Index, with data in a byte
 * array. It derives from AutomatedTaskServiceRequest, not ServiceRequest.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class UpdatePurchaseOrderProposalAssignmentRequest : AutomatedTaskServiceRequest
    {
        [DataMember]
        public long? Index { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}

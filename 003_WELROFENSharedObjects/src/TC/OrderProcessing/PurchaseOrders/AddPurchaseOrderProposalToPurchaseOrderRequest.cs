/*
 * Asks to attach proposals, given by their long indexes, to a purchase order; the type allows a
 * null PurchaseOrderNumber.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
 
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public class AddPurchaseOrderProposalToPurchaseOrderRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }

        [DataMember]
        public List<long> PurchaseOrderProposalIndexe{ get; set; }
    }
}

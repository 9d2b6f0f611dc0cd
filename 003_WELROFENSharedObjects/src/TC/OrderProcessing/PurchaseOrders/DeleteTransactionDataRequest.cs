/*
 * Asks to delete transaction data for one purchase order index, which may be null.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
 
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class DeleteTransactionDataRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseOrderInx { get; set; }
    }
}

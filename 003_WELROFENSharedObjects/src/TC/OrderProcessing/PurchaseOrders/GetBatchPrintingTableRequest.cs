/*
 * Asks for the rows of the batch printing table, narrowed by Filter.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class GetBatchPrintingTableRequest : ServiceRequest
    {
        [DataMember]
        public GetBatchPrintingTableFilter Filter { get; set; }
    }
}

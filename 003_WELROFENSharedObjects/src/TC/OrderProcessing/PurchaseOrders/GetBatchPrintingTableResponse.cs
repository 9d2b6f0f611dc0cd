/*
 * Returns the batch printing rows as a list of BatchPrintingTableItem objects.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class GetBatchPrintingTableResponse : ServiceResponse
    {
        [DataMember]
        public List<BatchPrintingTableItem> BatchItems { get; set; }

    }
}

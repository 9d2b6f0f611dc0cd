/*
 * Returns the result of an import: a single purchase order number, a list of numbers and a message
 * text, any of which may be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class ImportPurchaseOrderExcelResponse : ServiceResponse
    {
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }

        [DataMember]
        public List<long> PurchaseOrderNumbers { get; set; }

        [DataMember]
        public string MessageText { get; set; }
    }
}

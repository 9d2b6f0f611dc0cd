/*
 * Contracts for importing a purchase order response file. The request carries the file bytes, the
 * file name and a single account format that is not nullable. The response lists the affected
 * purchase order numbers and the changed orders as OrderHeader entries.
 */
using WELROFEN.Globals.AdditionalPrograms.Edifact;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.OrderProcessing.Orders;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.PurchaseOrders
{
    [DataContract]
    public class ImportPurchaseOrderResponseRequest : ServiceRequest
    {
        [DataMember]
        public byte[] Content { get; set; }

        [DataMember]
        public string Filename { get; set; }
        [DataMember]
        public EdifactAccountFormat EdifactAccountFormat { get; set; }
    }

    [DataContract]
    public class ImportPurchaseOrderResponseResponse : ServiceResponse
    {
        [DataMember]
        public List<long> AffectedPurchaseOrderNumbers { get; set; }

        [DataMember]
        public List<OrderHeader> ChangedPurchaseOrders { get; set; }
    }
}

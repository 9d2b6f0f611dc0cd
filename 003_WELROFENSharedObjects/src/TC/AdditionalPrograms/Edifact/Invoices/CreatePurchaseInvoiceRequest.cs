/*
 * Creates purchase invoices from imported EDIFACT records listed in ImportIndexList, in the same
 * shape as CreatePurchaseDeliveryNoteRequest.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices {
    /// <summary>
    /// Maps one source record index to the created invoice's index and number; EdifactInx lets the
    /// caller match results back to ImportIndexList.
    /// </summary>
    [DataContract]
    public class CreatedPurchaseInvoiceItem {
        [DataMember]
        public long EdifactInx { get; set; }
        [DataMember]
        public long PurchaseInvoiceInx { get; set; }
        [DataMember]
        public long PurchaseInvoiceNumber { get; set; }
    }

    [DataContract]
    public class CreatePurchaseInvoiceRequest : ServiceRequest {
        [DataMember]
        public List<long> ImportIndexList { get; set; }
    }

    [DataContract]
    public class CreatePurchaseInvoiceResponse : ServiceResponse {
        [DataMember]
        public List<CreatedPurchaseInvoiceItem> CreatedDocuments { get; set; }
    }
}

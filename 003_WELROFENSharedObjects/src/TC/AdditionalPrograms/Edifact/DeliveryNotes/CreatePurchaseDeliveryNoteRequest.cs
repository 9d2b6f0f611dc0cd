/*
 * Turns imported EDIFACT records, given by index in ImportIndexList, into purchase delivery notes;
 * the response reports the created notes as CreatedPurchaseDeliveryNoteItem entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.DeliveryNotes {
    /// <summary>
    /// Links one source record (EdifactInx) to the delivery note made from it, giving both the
    /// note's index and its number as separate values.
    /// </summary>
    [DataContract]
    public class CreatedPurchaseDeliveryNoteItem {
        [DataMember]
        public long EdifactInx { get; set; }
        [DataMember]
        public long PurchaseDeliveryNoteInx { get; set; }
        [DataMember]
        public long PurchaseDeliveryNoteNumber { get; set; }
    }

    [DataContract]
    public class CreatePurchaseDeliveryNoteRequest : ServiceRequest {
        [DataMember]
        public List<long> ImportIndexList { get; set; }
    }

    [DataContract]
    public class CreatePurchaseDeliveryNoteResponse : ServiceResponse {
        [DataMember]
        public List<CreatedPurchaseDeliveryNoteItem> CreatedDocuments { get; set; }
    }
}

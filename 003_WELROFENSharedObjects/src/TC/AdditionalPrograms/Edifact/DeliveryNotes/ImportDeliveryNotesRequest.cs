/*
 * Uploads a delivery-note file as raw bytes together with its file name and EdifactAccountFormat,
 * and passes Overwrite along as a flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.AdditionalPrograms.Edifact;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.DeliveryNotes {
    [DataContract]
    public class ImportDeliveryNotesRequest : ServiceRequest {
        [DataMember]
        public byte[] Content { get; set; }
        [DataMember]
        public string Filename { get; set; }
        [DataMember]
        public EdifactAccountFormat EdifactAccountFormat { get; set; }
        [DataMember]
        public bool Overwrite { get; set; }
    }

    /// <summary>
    /// Lists the delivery note numbers affected and their DeliveryNoteHeader records; EdifactInx is
    /// nullable, so a response may carry no record index.
    /// </summary>
    [DataContract]
    public class ImportDeliveryNotesResponse : ServiceResponse {
        [DataMember]
        public List<long> AffectedDeliveryNoteNumbers { get; set; }
        [DataMember]
        public List<DeliveryNoteHeader> ProcessedDeliveryNotes { get; set; }
        [DataMember]
        public long? EdifactInx { get; set; }
    }
}

/*
 * Request to export consignment notes for the listed delivery note numbers; the response carries
 * nothing beyond ServiceResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.DeliveryNotes {
    [DataContract]
    public class ExportConsignmentNotesRequest : ServiceRequest {
        [DataMember]
        public List<long> DeliveryNoteNumbers { get; set; }
    }

    [DataContract]
    public class ExportConsignmentNotesResponse : ServiceResponse {
    }
}

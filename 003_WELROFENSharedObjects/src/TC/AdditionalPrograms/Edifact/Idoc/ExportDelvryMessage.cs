/*
 * Contracts for exporting delivery notes. The request lists delivery note numbers as doubles, and
 * the response reports only how many were processed, as an int.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Idoc
{
    [DataContract]
    public class ExportDelvryRequest : ServiceRequest
    {
        [DataMember]
        public List<double> DeliveryNoteNumberList { get; set; }
    }

    [DataContract]
    public class ExportDelvryResponse : ServiceResponse
    {
        [DataMember]
        public int ProcessedDeliveryNotes { get; set; }
    }
}

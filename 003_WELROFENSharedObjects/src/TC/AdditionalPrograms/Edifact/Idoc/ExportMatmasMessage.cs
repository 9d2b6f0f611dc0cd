/*
 * Same shape as the other item export: an optional customer number and item number strings go in,
 * and a processed item count comes back.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Idoc
{
    [DataContract]
    public class ExportMatmasRequest : ServiceRequest
    {
        [DataMember]
        public double? CustomerNumber { get; set; }
        [DataMember]
        public List<string> ItemNumberList { get; set; }
    }

    [DataContract]
    public class ExportMatmasResponse : ServiceResponse
    {
        [DataMember]
        public int ProcessedItems { get; set; }
    }
}

/*
 * Requests a report export for the record given by Index, which is nullable and may be left unset.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Intrastat
{
    [DataContract]
    public class ExportReportRequest : ServiceRequest
    {
        [DataMember]
        public long? Index { get; set; }
    }
}

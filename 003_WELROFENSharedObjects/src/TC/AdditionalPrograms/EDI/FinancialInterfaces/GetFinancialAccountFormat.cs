/*
 * Request and response contracts for fetching financial account formats. The request can narrow
 * the lookup by an optional EDIFACT document type and carries a flag for checking the EDIFACT
 * interface implementation. The response returns the formats as plain strings.
 */
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.EDI.FinancialInterfaces
{
    [DataContract]
    public class GetFinancialAccountFormatRequest : ServiceRequest
    {
        [DataMember]
        public EdifactDocumentType? DocumentType { get; set; }

        [DataMember]
        public bool CheckEdifactInterfaceImplementation { get; set; }
    }

    public class GetFinancialAccountFormatResponse : ServiceResponse
    {
        [DataMember]
        public List<string> AccountFormats { get; set; }
    }
}

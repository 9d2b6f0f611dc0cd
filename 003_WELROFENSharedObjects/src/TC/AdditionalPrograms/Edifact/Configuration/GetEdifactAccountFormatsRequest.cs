/*
 * Requests the list of account format names, optionally for one document type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Configuration
{
    [DataContract]
    public class GetEdifactAccountFormatsRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable, so leaving it unset is distinct from every enum value.
        /// </summary>
        [DataMember]
        public EdifactDocumentType? DocumentType { get; set; }
        [DataMember]
        public bool CheckEdifactInterfaceImplementation { get; set; }
    }

    [DataContract]
    public class GetEdifactAccountFormatsResponse : ServiceResponse
    {
        [DataMember]
        public List<string> AccountFormats { get; set; }
    }
}

/*
 * Asks which document formats and transfer methods apply to an account format, optionally narrowed
 * by document type and the IsFincancialInterface flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Configuration
{
    [DataContract]
    public class GetDocumentFormatsForInterfaceRequest : ServiceRequest
    {
        [DataMember]
        public string AccountFormat { get; set; }
        /// <summary>
        /// Nullable, so a caller can leave the document type unset instead of picking one enum
        /// value.
        /// </summary>
        [DataMember]
        public EdifactDocumentType? DocumentType { get; set; }
        [DataMember]
        public bool IsFincancialInterface { get; set; }
    }

    [DataContract]
    public class GetDocumentFormatsForInterfaceResponse : ServiceResponse
    {
        [DataMember]
        public List<string> DocumentFormats { get; set; }
        [DataMember]
        public List<EdifactTransferMethods> TransferMethods { get; set; }
    }
}

/*
 * Contracts for importing purchase delivery notes from a file. The request holds the bytes, the
 * file name, the document format, the accepted account formats and a technical approval value. The
 * response lists the processed PurchaseDeliveryNoteHeader entries, an imported flag, a single
 * Message and the nullable account format.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes;
using WELROFEN.Globals.AdditionalPrograms.Edifact;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.EDI.PurchaseDeliveryNotes
{
    /// <summary>
    /// Shares its name with ImportPurchaseDeliveryNotesRequest in the Edifact.PurchaseDeliveryNotes
    /// namespace, so code that imports both namespaces must qualify the type.
    /// </summary>
    [DataContract]
    public class ImportPurchaseDeliveryNotesRequest : ServiceRequest
    {
        [DataMember]
        public List<EdifactAccountFormat> SupportedAccountFormats { get; set; }

        [DataMember]
        public byte[] Content { get; set; }

        [DataMember]
        public string Filename { get; set; }

        [DataMember]
        public string DocumentFormat { get; set; }

        /// <summary>
        /// Requests built in code start with TechnicalApprovalEnum.False, so a caller only sets
        /// this property when it wants another value.
        /// </summary>
        [DataMember]
        public TechnicalApprovalEnum TechnicalApproval { get; set; } = TechnicalApprovalEnum.False;
    }

    [DataContract]
    public class ImportPurchaseDeliveryNotesResponse : ServiceResponse
    {
        [DataMember]
        public List<PurchaseDeliveryNoteHeader> ProcessedPurchaseDeliveryNotes { get; set; }

        [DataMember]
        public bool IsImported { get; set; }

        [DataMember]
        public Message Message { get; set; }

        [DataMember]
        public EdifactAccountFormat? AccountFormat { get; set; }
    }
}

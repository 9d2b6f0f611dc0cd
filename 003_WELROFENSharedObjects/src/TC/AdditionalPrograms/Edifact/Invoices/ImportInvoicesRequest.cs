/*
 * Sends the compressed XML text of invoices for import, with supplier, org unit, ImportModeEnum
 * and a ForceDeleteMessage flag; the response also returns compressed XML text.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
    [DataContract]
    public class ImportInvoicesRequest : ServiceRequest
    {
        [DataMember]
        public long? SupplierNumber { get; set; }
        [DataMember]
        public long? OrgUnit { get; set; }
        /// <summary>
        /// The same ImportModeEnum appears as SupportedImportInvoiceModes in
        /// GetEdifactAccountDataResponse.
        /// </summary>
        [DataMember]
        public ImportModeEnum ImportMode { get; set; }
        [DataMember]
        public byte[] CompressedXmlText { get; set; }
        [DataMember]
        public bool ForceDeleteMessage { get; set; }
    }

    [DataContract]
    public class ImportInvoicesResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedXmlText { get; set; }
    }
}

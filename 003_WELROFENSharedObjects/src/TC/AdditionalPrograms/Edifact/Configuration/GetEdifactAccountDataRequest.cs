/*
 * Queries what an EDIFACT account supports for a supplier and organisational unit; the response
 * answers with one flag per export or import capability and, for the two imports, an
 * ImportModeEnum of supported modes.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Configuration
{
    [DataContract]
    public class GetEdifactAccountDataRequest : ServiceRequest
    {
        /// <summary>
        /// Each of the three filters is nullable, so any of them can be left out of the request
        /// independently.
        /// </summary>
        [DataMember]
        public long? SupplierNumber { get; set; }
        [DataMember]
        public long? OrgUnit { get; set; }
        [DataMember]
        public EdifactDocumentType? DocumentType { get; set; }
    }

    [DataContract]
    public class GetEdifactAccountDataResponse : ServiceResponse
    {
        [DataMember]
        public bool SupportsExportDeliveryNote { get; set; }
        [DataMember]
        public bool SupportsImportDeliveryNote { get; set; }
        [DataMember]
        public ImportModeEnum SupportedImportDeliveryNoteModes { get; set; }
        [DataMember]
        public bool SupportsExportInvoice { get; set; }
        [DataMember]
        public bool SupportsImportInvoice { get; set; }
        [DataMember]
        public ImportModeEnum SupportedImportInvoiceModes { get; set; }
        [DataMember]
        public bool SupportsExportPurchaseOrder { get; set; }
        [DataMember]
        public bool SupportsRequestOrderStatus { get; set; }
    }
}

/*
 * Contracts for importing purchase delivery notes as compressed XML. The request carries an
 * optional supplier and organisation unit, an import mode, the XML bytes and a force delete flag.
 * The response returns compressed XML bytes. The class names match those in the
 * EDI.PurchaseDeliveryNotes namespace.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.PurchaseDeliveryNotes
{
    [DataContract]
    public class ImportPurchaseDeliveryNotesRequest : ServiceRequest
    {
        [DataMember]
        public long? SupplierNumber { get; set; }
        [DataMember]
        public long? OrgUnit { get; set; }
        [DataMember]
        public ImportModeEnum ImportMode { get; set; }
        [DataMember]
        public byte[] CompressedXmlText { get; set; }
        [DataMember]
        public bool ForceDeleteMessage { get; set; }
    }

    [DataContract]
    public class ImportPurchaseDeliveryNotesResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedXmlText { get; set; }
    }
}

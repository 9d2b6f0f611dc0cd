using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Echoes the receipt number and reports the export outcome.
    /// </summary>
    [DataContract]
    public class ExportGoodsMovementsResponse : ServiceResponse
    {
        /// <summary>
        /// Identifiziert ein Wareneingang eindeutig
        /// </summary>
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }

        /// <summary>
        /// gibt true zurück, wenn der Eingang erfolgreich exportiert wurde. 
        /// </summary>
        [DataMember]
        public bool IsExported { get; set; }

        /// <summary>
        /// Exportvorschau
        /// </summary>
        [DataMember]
        public ExportDocumentPreview Preview { get; set; }

        /// <summary>
        /// Nachricht von der Export Schnittstelle
        /// </summary>
        [DataMember]
        public WELROFEN.Globals.Message Message { get; set; }
    }
}

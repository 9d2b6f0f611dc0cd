using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Requests an export of the goods movements of one receipt, or only a preview of it.
    /// </summary>
    [DataContract]
    public class ExportGoodsMovementsRequest : ServiceRequest
    {
        /// <summary>
        /// Identifiziert ein Wareneingang eindeutig
        /// </summary>
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }

        /// <summary>
        /// True hinterlegen, wenn eine Exportvorschau erstellt werden soll.
        /// </summary>
        [DataMember]
        public bool Preview { get; set; }
    }
}

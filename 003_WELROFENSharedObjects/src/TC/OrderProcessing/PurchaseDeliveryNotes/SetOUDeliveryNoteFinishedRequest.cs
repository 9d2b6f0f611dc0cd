using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Marks a receipt as finished and can name the related delivery note number.
    /// </summary>
    [DataContract]
    public class SetOUDeliveryNoteFinishedRequest : ServiceRequest
    {
        /// <summary>
        /// Identifiziert ein Wareneingang eindeutig
        /// </summary>
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }

        /// <summary>
        /// Wareneingangsnummer wenn der Eingang zu einem Auftrag gehört
        /// </summary>
        [DataMember]
        public string DeliveryNoteNumber { get; set; }
    }
}

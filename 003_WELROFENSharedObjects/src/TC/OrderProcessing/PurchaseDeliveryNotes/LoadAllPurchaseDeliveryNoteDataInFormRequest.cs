/*
 * Request contract carrying one nullable long that identifies the purchase delivery note whose
 * complete form data is loaded.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    [DataContract]
    public class LoadAllPurchaseDeliveryNoteDataInFormRequest : ServiceRequest
    {
        /// <summary>
        /// Identifiziert ein Wareneingang eindeutig
        /// </summary>
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }
    }
}

/*
 * Request contract carrying one nullable long, the index of the purchase delivery note whose
 * positions data set is requested.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    [DataContract]
    public class GetPositionsDataSetRequest : ServiceRequest
    {
        /// <summary>
        /// Identifiziert ein Wareneingang eindeutig
        /// </summary>
        [DataMember]
        public long? PurchaseDeliveryNoteInx { get; set; }
    }
}

using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Deletes a goods receipt, or only some of its positions.
    /// </summary>
    [DataContract]
    public class DeleteRequest : ServiceRequest
    {
        /// <summary>
        /// Identifiziert ein Wareneingang eindeutig
        /// </summary>
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }

        /// <summary>
        /// gibt an ob der Wareneingang inklusive Positionen oder nur die Positionen gelöscht werden soll
        /// </summary>
        [DataMember]
        public bool DeleteOnlyPositions { get; set; }

        /// <summary>
        /// Positionen die gelöscht werden sollen
        /// </summary>
        [DataMember]
        public List<long> PositionIndexList { get; set; }

        /// <summary>
        /// Set this to true if the user manually modified the Vat rates and wants to continue performing this acction
        /// </summary>
        [DataMember]
        public bool AcceptManuallyModifiedVat { get; set; }
    }
}

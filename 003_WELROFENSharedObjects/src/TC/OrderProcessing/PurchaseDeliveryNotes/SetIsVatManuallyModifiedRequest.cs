using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Stores whether the user edited the tax totals of a receipt.
    /// </summary>
    [DataContract]
    public class SetIsVatManuallyModifiedRequest : ServiceRequest
    {
        /// <summary>
        /// Der Index des Wareneingangs, welcher bearbeitet werden soll
        /// </summary>
        [DataMember]
        public long PurchaseDeliveryNoteInx { get; set; }
        /// <summary>
        /// True wenn der Benutzer die Steuersummen bearbeitet hat
        /// </summary>
        [DataMember]
        public bool IsVatManuallyModified { get; set; }
    }
}

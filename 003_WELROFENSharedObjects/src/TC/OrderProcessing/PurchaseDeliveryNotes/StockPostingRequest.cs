using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Posts stock for one goods receipt, optionally only for the listed positions.
    /// </summary>
    [DataContract]
    public class StockPostingRequest : ServiceRequest
    {
        /// <summary>
        /// Identifiziert ein Wareneingang eindeutig
        /// </summary>
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }
        /// <summary>
        /// Positionsliste Nach der die Wareneingangspositionen gefiltert werden. <br/>
        /// Wenn null ist keine Filterung nach Positionen möglich.<br/>
        /// Wird eine Positionsliste übergeben, werden die selben Positionen anschließend als Ergebnis zurückgegeben.<br/>
        /// </summary>
        [DataMember]
        public List<long> PositionsIndexList { get; set; }
    }
}

using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Selects the special approval positions of one receipt.
    /// </summary>
    [DataContract]
    public class GetSpecialApprovalPositionsRequest : ServiceRequest
    {
        /// <summary>
        /// Wareneingangindex
        /// </summary>
        [DataMember]
        public long? PurchaseDeliveryNoteInx { get; set; }

        /// <summary>
        /// Positionsinx, die den Positionen entsprechen, bei denen Sonderfreigaben gefunden wurden
        /// </summary>
        [DataMember]
        public List<long> PosInxList { get; set; }

        /// <summary>
        /// Belegtyp
        /// </summary>
        [DataMember]
        public string Doctype { get; set; }
    }
}

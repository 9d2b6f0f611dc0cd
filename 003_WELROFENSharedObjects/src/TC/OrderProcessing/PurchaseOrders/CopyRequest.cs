using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Copies a purchase order, optionally with its positions, to the given supplier.
    /// </summary>
    [DataContract]
    public class CopyRequest : ServiceRequest
    {
        /// <summary>
        /// Nr. der zu kopierenden Bestellung
        /// </summary>
        [DataMember]
        public long? SourcePurchaseOrderNumber { get; set; }

        /// <summary>
        /// Flag, ob die Positionen (Lieferangaben) mitkopiert werden sollen.
        /// </summary>
        [DataMember]
        public bool WithPositions { get; set; }

        /// <summary>
        /// Lieferanten Nr. bei der die Bestellung kopiert werden soll
        /// </summary>
        [DataMember]
        public long? SupplierNumber { get; set; }
    }
}

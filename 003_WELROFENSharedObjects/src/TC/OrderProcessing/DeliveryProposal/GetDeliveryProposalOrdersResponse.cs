namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    using WELROFEN.Globals.Web;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Response holding the order and position data as compressed byte arrays. The order lists use
    /// double rather than long, so compare values with that in mind.
    /// </summary>
    [DataContract]
    public class GetDeliveryProposalOrdersResponse : ServiceResponse
    {
        /// <summary>
        /// Abgelege Caches für Vorgangsdaten, Kreditlimitinformationen etc
        /// </summary>
        [DataMember]
        public byte[] dsCompressed { get; set; }

        /// <summary>
        /// Abgelege Caches für die Vorgangspositionen
        /// </summary>
        [DataMember]
        public byte[] dsPosCompressed { get; set; }

        /// <summary>
        /// Liste der im Lieferscheinvorschlag befindlichen (betroffenen) Aufträge
        /// </summary>
        [DataMember]
        public List<double> OrdersInDeliveryProposalList { get; set; }

        /// <summary>
        /// Inx der vom aktuellen Anwender gesperrten Datensätze.
        /// </summary>
        [DataMember]
        public List<double> LockedOrdersList { get; set; }
    }
}

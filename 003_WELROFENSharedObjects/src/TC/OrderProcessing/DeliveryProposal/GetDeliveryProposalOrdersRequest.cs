namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    using WELROFEN.Globals.Web;
    using WELROFEN.SmartMethods;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Request for the delivery proposal order list. The KnownType list lets the serializer accept
    /// the generic lists that filter values may carry. Removing one makes a filter of that list
    /// type fail to serialize.
    /// </summary>
    [DataContract]   
    [KnownType(typeof(List<long>))]
    [KnownType(typeof(List<string>))]
    [KnownType(typeof(List<double>))]
    [KnownType(typeof(List<ComparisonQuery<DeliveryProposalFilterKey>>))]
    public class GetDeliveryProposalOrdersRequest : ServiceRequest
    {
        /// <summary>
        /// Profilnummer. Wenn das Objekt den wert null erhält so wird die Vorgangstabelle gelöscht.
        /// </summary>
        [DataMember]
        public long? ProfileNumber { get; set; }

        /// <summary>
        /// Profilwerte.
        /// </summary>
        [DataMember]
        public List<ComparisonQuery<DeliveryProposalFilterKey>> FilterValues { get; set; }

        /// <summary>
        /// Gibt an, ob die Inx-Liste der vom aktuellen Anwender gesperrten Datensätze in das Rückgabe-Dataset geschrieben werden soll.
        /// </summary>
        [DataMember]
        public bool ReturnLockedOrdersList { get; set; }

        /// <summary>
        ///  Nimmt die ersten <c>FirstPrefillPositions</c> Aufträge in die Prefilltabelle auf
        /// </summary>
        [DataMember]
        public bool FillPrefillTable { get; set; }

        /// <summary>
        ///  Anzahl der Prefillaufträge
        /// </summary>
        [DataMember]
        public int CountPrefillOrders { get; set; }

        /// <summary>
        /// Gibt an, ob Kreditlimit Informationen zurückgegeben werden sollen
        /// </summary>
        [DataMember]
        public bool WithCreditlimitInfo { get; set; }
    }
}

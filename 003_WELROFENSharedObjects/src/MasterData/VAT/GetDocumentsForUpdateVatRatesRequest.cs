using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.VAT
{
    /// <summary>
    /// Request for documents affected by a VAT change; the seven rate members and the document-kind
    /// flags narrow the search.
    /// </summary>
    [DataContract]
    public class GetDocumentsForUpdateVatRatesRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        /// <summary>
        /// Fmanummer
        /// </summary>
        [DataMember]
        public long? CompanyNumber { get; set; }

        /// <summary>
        /// USt Satz 1
        /// </summary>
        [DataMember]
        public decimal? VatRate1 { get; set; }

        /// <summary>
        /// USt Satz 2
        /// </summary>
        [DataMember]
        public decimal? VatRate2 { get; set; }

        /// <summary>
        /// USt Satz 3
        /// </summary>
        [DataMember]
        public decimal? VatRate3 { get; set; }

        /// <summary>
        /// USt Satz 4
        /// </summary>
        [DataMember]
        public decimal? VatRate4 { get; set; }

        /// <summary>
        /// USt Satz 5
        /// </summary>
        [DataMember]
        public decimal? VatRate5 { get; set; }

        /// <summary>
        /// USt Satz 6
        /// </summary>
        [DataMember]
        public decimal? VatRate6 { get; set; }

        /// <summary>
        /// USt Satz 7
        /// </summary>
        [DataMember]
        public decimal? VatRate7 { get; set; }

        /// <summary>
        /// Script holt sich diese vom Client zurück
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        /// <summary>
        /// Angebote/Aufträge mitsuchen.
        /// </summary>
        [DataMember]
        public bool OffersOrders { get; set; }

        /// <summary>
        /// Rahmenordern mitsuchen.
        /// </summary>
        [DataMember]
        public bool WithFrameOrders { get; set; }

        /// <summary>
        /// Planaufträge mitsuchen.
        /// </summary>
        [DataMember]
        public bool WithPlannedOrders { get; set; }

        /// <summary>
        /// Lieferscheine mitsuchen.
        /// </summary>
        [DataMember]
        public bool ConsignmentNotes { get; set; }

        /// <summary>
        /// Lieferscheine mitsuchen.
        /// </summary>
        [DataMember]
        public bool DeliveryNotes { get; set; }

        /// <summary>
        /// Bestellungen mitsuchen.
        /// </summary>
        [DataMember]
        public bool PurchaseOrders { get; set; }

        /// <summary>
        /// Eingangslieferscheine mitsuchen.
        /// </summary>
        [DataMember]
        public bool PurchaseDeliveryNotes { get; set; }
    }

}

namespace WELROFEN.SharedObjects.MasterData.Customers
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Print profile per document type. Each string member names a profile and is null when none is
    /// set for that type. Property names are the wire names. The two int? members are defaults, not
    /// profile names, and null means no default was chosen.
    /// </summary>
    [DataContract]
    public class PrintProfiles
    {
        /// <summary>
        /// CashSaleInvoice
        /// </summary>
        [DataMember]
        public string CashSaleInvoice { get; set; }

        /// <summary>
        /// CreditNote
        /// </summary>
        [DataMember]
        public string CreditNote { get; set; }

        /// <summary>
        /// ConsignmentNote
        /// </summary>
        [DataMember]
        public string ConsignmentNote { get; set; }

        /// <summary>
        /// DeliveryNote
        /// </summary>
        [DataMember]
        public string DeliveryNote { get; set; }

        /// <summary>
        /// Invoice
        /// </summary>
        [DataMember]
        public string Invoice { get; set; }

        /// <summary>
        /// UnitInvoice
        /// </summary>
        [DataMember]
        public string UnitInvoice { get; set; }

        /// <summary>
        /// EstimateOfCost
        /// </summary>
        [DataMember]
        public string EstimateOfCost { get; set; }

        /// <summary>
        /// OrderLetter
        /// </summary>
        [DataMember]
        public string OrderLetter { get; set; }

        /// <summary>
        /// OrderEmail
        /// </summary>
        [DataMember]
        public string OrderEmail { get; set; }

        /// <summary>
        /// OrderFax
        /// </summary>
        [DataMember]
        public string OrderFax { get; set; }

        /// <summary>
        /// OrderDefault
        /// </summary>
        [DataMember]
        public int? OrderDefault { get; set; }

        /// <summary>
        /// OfferLetter
        /// </summary>
        [DataMember]
        public string OfferLetter { get; set; }

        /// <summary>
        /// OfferEmail
        /// </summary>
        [DataMember]
        public string OfferEmail { get; set; }

        /// <summary>
        /// OfferFax
        /// </summary>
        [DataMember]
        public string OfferFax { get; set; }

        /// <summary>
        /// OfferDefault
        /// </summary>
        [DataMember]
        public int? OfferDefault { get; set; }
    }
}

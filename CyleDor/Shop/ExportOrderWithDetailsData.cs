/*
 * Order row used in detailed order listings, returned as the Orders list of
 * GetOrdersWithDetailsResponse. The scalar properties carry DbField tags that pair them with
 * AUFTRAG_DETAIL columns. The lists and delivery flags further down have no DbField tag and hold
 * nested tracking links, document attachments, criteria and stock numbers. Because the class is a
 * DataContract, only members marked DataMember are serialized, so Status and Delivered are left
 * out of the message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace CyleDor.Shop
{
    [DataContract]
    public class ExportOrderWithDetailsData
    {
        /// <summary>
        /// Aufträge nummer
        /// </summary>
        [DataMember]
        [DbField("AUFTRAG_DETAIL", "NUMMER")]
        public long? Index { get; set; }

        /// <summary>
        /// Angebots nummer
        /// </summary>
        [DataMember]
        [DbField("AUFTRAG_DETAIL", "ANGEBOTSNUMMER")]
        public long? OrderNumber { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL", "DATUM")]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL", "BESTELLNUMMER")]
        public string PurchaseOrderNumber { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL", "BESTELLNUMMER_KD")]
        public string PurchaseOrderNumberCustomer { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL", "ABRUFCODE")]
        public string FetchCode { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL", "L_ORT")]
        public string DeliveryLocation { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL", "L_PLZ")]
        public string DeliveryPostcode { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL", "L_N1")]
        public string DeliveryName { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL", "ANFRAGENUMMER_KD")]
        public string InquiryNumberCustomer { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL", "LIEFERDATUM")]
        public DateTime? CustomerDeliverydate { get; set; }

		/// <summary>
		/// This property has no DataMember attribute, so under DataContract serialization it is not
		/// part of the message even though DbField maps it to STATUS.
		/// </summary>
		[DbField("AUFTRAG_DETAIL", "STATUS")]
        public decimal Status { get; set; }

        /// <summary>
        /// This property is likewise not serialized; callers see delivery state only through the
        /// three boolean flags below.
        /// </summary>
        [DbField("AUFTRAG_DETAIL", "GELIEFERT")]
        public decimal Delivered { get; set; }
        
        [DataMember]
        [DbField("AUFTRAG_DETAIL", "ERLEDIGT")]
        public bool Finished { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL", "KATEGORIE")]
        public string Category { get; set; }

        /// <summary>
        /// It has no DbField tag, so it is not tied to an AUFTRAG_DETAIL column.
        /// </summary>
        [DataMember]
        public List<long> StockNumbers { get; set; }

        /// <summary>
        /// The three delivery flags are independent bools; nothing in this class keeps them
        /// mutually exclusive.
        /// </summary>
        [DataMember]
        public bool IsDelivered { get; set; }

        [DataMember]
        public bool IsPartialDelivered { get; set; }

        [DataMember]
        public bool IsNotDelivered { get; set; }

        [DataMember]
        public List<TrackingLinkData> TrackingLinks { get; set; }

        [DataMember]
        public List<DocumentData> Documents { get; set; }


        [DataMember]
        public List<OrderCriterion> Criteria { get; set; }
    }
}

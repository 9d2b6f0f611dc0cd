/*
 * Search parameters for invoice system info. The flags come in two kinds. Plain bool fields arrive
 * as false when left unset. The bool? and DateTime? fields can stay null, which lets the receiver
 * tell "not given" apart from an explicit value. FilterCriteria and ItemNumbers form a separate
 * group for a complex search.
 */
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
{
    [DataContract]
    public class GetInvoiceSystemInfoRequest : ServiceRequest
    {
        #region auto-properties

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string CustomerItemNumber { get; set; }

        [DataMember]
        public bool ItemNumberUpper { get; set; }

        [DataMember]
        public bool SearchDescription1 { get; set; }

        [DataMember]
        public bool AllItems { get; set; }

        /// <summary>
        /// This is a nullable double, while CreateOrderRequest.CustomerNumber is a long. Code that
        /// copies between them must convert the type.
        /// </summary>
        [DataMember]
        public double? CustomerNumber { get; set; }

        [DataMember]
        public bool AllCustomers { get; set; }

        /// <summary>
        /// Wenn Positionsartikelnummer leer ist und keine Hinweistexte berücksichtigt werden, dann
        /// wird grundsätzlich mit default die Sucheinstellung "Mit Eingabeartikel" angenommen.
        /// Mit true können auch alle Artikel (also nicht nur Eingabeartikel) durchsucht werden.
        /// </summary>
        [DataMember]
        public bool ForceAllItemsAndCustomers { get; set; }

        [DataMember]
        public bool? WithInvoiceAddress { get; set; }

        [DataMember]
        public bool WithDeliveryAddress { get; set; }

        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// ShowOnlyInvoices and ShowOnlyCreditNotes are independent flags. Nothing in this class
        /// stops both from being true at once.
        /// </summary>
        [DataMember]
        public bool ShowOnlyInvoices { get; set; }

        [DataMember]
        public bool ShowOnlyCreditNotes { get; set; }

        [DataMember]
        public bool ShowInvoicesTotals { get; set; }

        [DataMember]
        public bool? WithSetItems { get; set; }

        [DataMember]
        public bool WithAverageStockLevel { get; set; }

        [DataMember]
        public bool WithPOSReceipts { get; set; }

        #endregion

        #region auto-properties for complex search

        [DataMember]
        public string FilterCriteria { get; set; }

        [DataMember]
        public List<string> ItemNumbers { get; set; }

        #endregion
    } // end class GetInvoiceSystemInfoRequest
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo

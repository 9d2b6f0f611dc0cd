/*
 * Search parameters for order system info. Nine of the ten With… switches are bool?, so each can
 * be null, true or false. WithDeliveryAddress, OnlyOpenPositions and ShowTotals are plain bool and
 * arrive as false when not set. The item and customer fields match those of the invoice and
 * delivery-note requests, and ConditionCustomerNumber is added.
 */
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

// 21.03.2019 generiert aus einer Stored Procedure

namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
{
    [DataContract]
    public class GetOrderSystemInfoRequest : ServiceRequest
    {
        #region properties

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

        /// <summary>
        /// A second customer number, kept apart from CustomerNumber. Both are nullable doubles, so
        /// either can be sent without the other.
        /// </summary>
        [DataMember]
        public double? ConditionCustomerNumber { get; set; }

        [DataMember]
        public bool? WithInvoiceAddress { get; set; }

        [DataMember]
        public bool WithDeliveryAddress { get; set; }

        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// The class sets no rule across these document-kind flags: all of them can be null, or
        /// several can be true at once.
        /// </summary>
        [DataMember]
        public bool? WithInquiries { get; set; }

        [DataMember]
        public bool? WithOffers { get; set; }

        [DataMember]
        public bool? WithOrders { get; set; }

        [DataMember]
        public bool? WithFinishedOrders { get; set; }

        [DataMember]
        public bool? WithPlannedOrders { get; set; }

        [DataMember]
        public bool? WithFrameOrders { get; set; }

        [DataMember]
        public bool? WithRepairOrders { get; set; }

        [DataMember]
        public bool OnlyOpenPositions { get; set; }

        [DataMember]
        public bool ShowTotals { get; set; }

        [DataMember]
        public bool? WithSetItems { get; set; }

        [DataMember]
        public bool? WithApprovedOrders { get; set; }

        #endregion


        #region auto-properties for complex search

        /// <summary>
        /// FilterCriteria is a free string and ItemNumbers is a list. Either may be null, and this
        /// class does not check one against the other.
        /// </summary>
        [DataMember]
        public string FilterCriteria { get; set; }

        [DataMember]
        public List<string> ItemNumbers { get; set; }

        #endregion

    } // end class GetOrderSystemInfoRequest
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo

using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
{
    /// <summary>
    /// Search parameters for the item price system info.
    /// </summary>
    [DataContract]
    public class GetItemPricesSystemInfoRequest : ServiceRequest
    {
        #region auto-properties

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public bool ItemNumberUpper { get; set; }

        [DataMember]
        public bool AllItems { get; set; }

        /// <summary>
        /// CustomerNumber selects the customer searched for; ConditionCustomerNumber is a separate
        /// value sent with it.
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
        public double? ConditionCustomerNumber { get; set; }

        /// <summary>
        /// Three independent switches for expired, valid and future prices; leaving all false asks
        /// for none of them.
        /// </summary>
        [DataMember]
        public bool ShowExpiredPrices { get; set; }

        [DataMember]
        public bool ShowValidPrices { get; set; }

        [DataMember]
        public bool ShowFuturePrices { get; set; }

        /// <summary>
        /// Optional customer discount group filter; null means none is given.
        /// </summary>
        [DataMember]
        public long? CustomerDiscountGroup { get; set; }

        #endregion

        #region auto-properties for complex search

        /// <summary>
        /// Complex search: a free filter string and an item number list.
        /// </summary>
        [DataMember]
        public string FilterCriteria { get; set; }

        [DataMember]
        public List<string> ItemNumbers { get; set; }

        #endregion
    } // end class GetItemPricesSystemInfoRequest
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo

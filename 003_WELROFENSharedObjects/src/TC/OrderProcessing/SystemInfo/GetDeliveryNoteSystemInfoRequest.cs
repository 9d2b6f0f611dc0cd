using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
{
    /// <summary>
    /// Search parameters for the delivery note system info; the result comes back as a compressed
    /// data set.
    /// </summary>
    [DataContract]
    public class GetDeliveryNoteSystemInfoRequest : ServiceRequest
    {
        #region auto-properties

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string CustomerItemNumber { get; set; }

        /// <summary>
        /// Whether the item number is matched in upper case.
        /// </summary>
        [DataMember]
        public bool ItemNumberUpper { get; set; }

        [DataMember]
        public bool SearchDescription1 { get; set; }

        /// <summary>
        /// AllItems and AllCustomers switch off the matching item or customer filter.
        /// </summary>
        [DataMember]
        public bool AllItems { get; set; }

        /// <summary>
        /// Null means no customer is given; AllCustomers decides whether all of them are searched.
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

        /// <summary>
        /// Nullable switches, where null leaves the setting unspecified rather than false.
        /// </summary>
        [DataMember]
        public bool? WithInvoiceAddress { get; set; }

        /// <summary>
        /// Either end of the date range may be left open with null.
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public bool? WithFinishedDeliveryNotes { get; set; }

        [DataMember]
        public bool? WithSetItems { get; set; }

        [DataMember]
        public bool ShowDeliveryNoteTotals { get; set; }

        #endregion

        #region auto-properties for complex search

        /// <summary>
        /// Complex search: a free filter string and an item number list used instead of a single
        /// ItemNumber.
        /// </summary>
        [DataMember]
        public string FilterCriteria { get; set; }

        [DataMember]
        public List<string> ItemNumbers { get; set; }

        #endregion
    } // end class GetDeliveryNoteSystemInfoRequest
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo

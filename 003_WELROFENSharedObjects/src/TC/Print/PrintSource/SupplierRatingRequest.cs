/*
 * Parameters for printing a supplier rating report, with optional supplier, date range and
 * organisation unit filters and flags for logo and sender data.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Print;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class SupplierRatingRequest : BasePrintSourceRequest
    {
        #region DataMembers
        [DataMember]
        public Nullable<long> SupplierNumber { get; set; }
        /// <summary>
        /// DateFrom and DateTo are both nullable, and nothing here requires DateFrom to precede
        /// DateTo.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> DateFrom { get; set; }
        [DataMember]
        public Nullable<DateTime> DateTo { get; set; }
        /// <summary>
        /// WithTK and WithKK are independent flags that default to false.
        /// </summary>
        [DataMember]
        public bool WithTK { get; set; }
        [DataMember]
        public bool WithKK { get; set; }
        [DataMember]
        public string Rating { get; set; }
        [DataMember]
        public Nullable<long> OrgUnit { get; set; }
        [DataMember]
        public bool WithCompanyLogo { get; set; }
        [DataMember]
        public bool WithSenderData { get; set; }
        [DataMember]
        public bool WithSenderDataDataInWindowArea { get; set; }
        #endregion DataMembers
    }
}

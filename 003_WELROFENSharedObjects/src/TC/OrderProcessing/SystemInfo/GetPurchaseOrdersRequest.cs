/*
 * Request for purchase orders. It holds the complex-search pair FilterCriteria and ItemNumbers, a
 * date range named DateFrom and DateTo, a finished flag and a supplier. All value fields are
 * nullable, so any of them can be left out.
 */
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
{
    [DataContract]
    public class GetPurchaseOrdersRequest : ServiceRequest
    {
        #region auto-properties

        [DataMember]
        public string FilterCriteria { get; set; }

        [DataMember]
        public List<string> ItemNumbers { get; set; }

        [DataMember]
        public DateTime? DateFrom { get; set; }

        [DataMember]
        public DateTime? DateTo { get; set; }

        [DataMember]
        public bool? IsFinished { get; set; }

        [DataMember]
        public long? SupplierNumber { get; set; }

        #endregion
    } // end class GetPurchaseOrdersRequest
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo

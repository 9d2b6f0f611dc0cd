using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Request for retrieving of open orders.  
    /// Attention: in order to search for nullable parameters, the request must be instantiated with the letter, this is required for the http unwrapping. 
    /// The parameters may be set to null, but not undefined.
    /// </summary>
    [DataContract]
    public class GetOpenOrdersRequest : ServiceRequest {
        /// <summary>
        /// True, if initialization has to be done.
        /// </summary>
        [DataMember]
        public bool Init { get; set; }
        /// <summary>
        /// Organizational units of the orders of the salesmen.
        /// </summary>
        [DataMember]
        public List<long> OrganizationalUnits { get; set; }
        /// <summary>
        /// Person-in-charge number of the orders of the salesmen.
        /// </summary>
        [DataMember]
        public Int64? PersonInChargeNumber { get; set; }
        /// <summary>
        /// User number of the order of the salesmen.
        /// </summary>
        [DataMember]
        public Int64? SalesRepresentativeNumber { get; set; }
        /// <summary>
        /// The number of the requested customer.
        /// </summary>
        [DataMember]
        public Int64? CustomerNumber { get; set; }
        /// <summary>
        /// Date from when orders date of inquiry are to be researched.
        /// </summary>
        [DataMember]
        public DateTime? InquiryDateFrom { get; set; }
        /// <summary>
        /// Date to when orders date of inquiry are to be researched.
        /// </summary>
        [DataMember]
        public DateTime? InquiryDateTo { get; set; }
        /// <summary>
        /// Date from when orders follow-up dates are to be researched.
        /// </summary>
        [DataMember]
        public DateTime? FollowUpDateFrom { get; set; }
        /// <summary>
        /// Date to when orders follow-up dates are to be researched.
        /// </summary>
        [DataMember]
        public DateTime? FollowUpDateTo { get; set; }
        /// <summary>
        /// Date from when orders are to be researched.
        /// </summary>
        [DataMember]
        public DateTime? DateFrom { get; set; }
        /// <summary>
        /// Date to when orders are to be researched.
        /// </summary>
        [DataMember]
        public DateTime? DateTo { get; set; }
        /// <summary>
        /// Date from when the delivery dates of orders are to be researched.
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDateFrom { get; set; }
        /// <summary>
        /// Date to when the delivery dates of orders are to be researched.
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDateTo { get; set; }
        /// <summary>
        /// Date from, when the delivery dates of order positions are to be researched.
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDatePositionsFrom { get; set; }
        /// <summary>
        /// Date to, when the delivery dates of order positions are to be researched.
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDatePositionsTo { get; set; }
        /// <summary>
        /// Country for the research request.
        /// </summary>
        [DataMember]
        public string Country { get; set; }
        /// <summary>
        /// True, if orders are to be researched.
        /// </summary>
        [DataMember]
        public bool? WithOrders { get; set; }
        /// <summary>
        /// True, if pickup orders are to be researched.
        /// </summary>
        [DataMember]
        public bool? WithPickupOrders { get; set; }
        /// <summary>
        /// True, if delivery orders are to be researched.
        /// </summary>
        [DataMember]
        public bool? WithDeliveryOrders { get; set; }
        /// <summary>
        /// True, if offers are to be researched.
        /// </summary>
        [DataMember]
        public bool? WithOffers { get; set; }
        /// <summary>
        /// True, if inquiries are to be researched.
        /// </summary>
        [DataMember]
        public bool? WithInquiries { get; set; }
        /// <summary>
        /// True, if takeover orders are to be researched.
        /// </summary>
        [DataMember]
        public bool? WithThirdPartyOrders { get; set; }
        /// <summary>
        /// True, if offers and orders are to be researched that have no direct costs.
        /// </summary>
        [DataMember]
        public bool WithoutDirectCosts { get; set; }
        /// <summary>
        /// True, if offers that have multiple offers are to be researched.
        /// </summary>
        [DataMember]
        public bool? WithMultipleOffers { get; set; }
        /// <summary>
        /// Calendar week from (first day of week as database value "yyyyww").
        /// </summary>
        [DataMember]
        public string CalenderWeekFrom { get; set; }
        /// <summary>
        /// Calendar week to (first day of week as database value "yyyyww").
        /// </summary>
        [DataMember]
        public string CalenderWeekTo { get; set; }
        /// <summary>
        /// Item number; if set, orders containing a position with the given item number are to be researched.
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }
        /// <summary>
        /// True, if only headers are to be returned.
        /// </summary>
        [DataMember]
        public bool OnlyDetails { get; set; }
        /// <summary>
        /// True, if orders with repair are to be researched.
        /// </summary>
        [DataMember]
        public bool? WithRepairOrders { get; set; }
        /// <summary>
        /// Shipping method.
        /// </summary>
        [DataMember]
        public string ShippingMethod { get; set; }
        /// <summary>
        /// Order number list.
        /// </summary>
        [DataMember]
        public List<long> OrderNumbers { get; set; }
        /// <summary>
        /// If set, only orders with positions that have an attribute of the given list are found. The string list must contain category names of the form "&lt;relation&gt; &lt;category name&gt;", % characters are allowed to be used as wildcards in &lt;category name&gt;.
        /// </summary>
        [DataMember]
        public List<string> Categories { get; set; }
        /// <summary>
        /// Search disposal code.
        /// </summary>
        [DataMember]
        public string DisposalCode { get; set; }
        /// <summary>
        /// Flag indicating whether frame orders should be found.
        /// </summary>
        [DataMember]
        public bool FrameOrders { get; set; }
    }
}

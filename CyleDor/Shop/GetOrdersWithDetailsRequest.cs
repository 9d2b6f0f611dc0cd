/*
 * Detailed order search that filters by customer, date, keyword and three delivery-state flags. It
 * also pages and sorts the result. Boolean switches choose which nested data to include, such as
 * tracking links, delivery note documents and criteria.
 */
using System;
using System.Runtime.Serialization;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetOrdersWithDetailsRequest : ServiceRequest
	{
        [DataMember]
        public long CustomerNumber { get; set; }

        [DataMember]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        public string Keyword { get; set;}

        [DataMember]
        public bool Delivered { get; set; }

        [DataMember]
        public bool PartialDelivered { get; set; }

        [DataMember]
        public bool NotDelivered { get; set; }

        [DataMember]
        public string Sorting { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int Pagesize { get; set; }

        [DataMember]
        public bool WithTrackingLinks { get; set; }

        [DataMember]
        public bool WithDeliveryNoteDocuments { get; set; }

        /// <summary>
        /// GetByMainCustomer and GetByAlliance are independent bools, and each is false when
        /// omitted.
        /// </summary>
        [DataMember]
        public bool GetByMainCustomer { get; set; }

        [DataMember]
        public bool GetByAlliance { get; set; }

        [DataMember]
        public bool WithCriteria { get; set; }
    }
}

/*
 * Request data contract that bounds a query by a From and To DateTime and narrows it with optional
 * filters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class GetAppointmentRangeDataRequest : ServiceRequest
    {
        [DataMember]
        public DateTime From { get; set; }

        [DataMember]
        public DateTime To { get; set; }

        /// <summary>
        /// Typed as IEnumerable, so any sequence may be assigned; it may be null or empty, and this
        /// type checks neither.
        /// </summary>
        [DataMember]
        public IEnumerable<long> MeetingPointIndices { get; set; }

        /// <summary>
        /// A nullable bool, so unlike a plain bool it can carry an unset state as well as true and
        /// false.
        /// </summary>
        [DataMember]
        public bool? IsWeb { get; set; }

        [DataMember]
        public int? OUNumber { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public string MeetingPointType { get; set; }

        [DataMember]
        public decimal? TimingRate { get; set; }
	}
}

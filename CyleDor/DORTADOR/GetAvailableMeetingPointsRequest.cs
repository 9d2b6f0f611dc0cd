/*
 * Request data contract with the same date bounds and optional filters as
 * GetAppointmentRangeDataRequest, but without meeting point indices.
 */
using System;
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class GetAvailableMeetingPointsRequest : ServiceRequest
    {
        [DataMember]
        public DateTime From { get; set; }

        [DataMember]
        public DateTime To { get; set; }

        [DataMember]
        public bool? IsWeb { get; set; }

        [DataMember]
        public int? OUNumber { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public string MeetingPointType { get; set; }

        /// <summary>
        /// A nullable decimal, serialized as null when the caller leaves it unset.
        /// </summary>
        [DataMember]
        public decimal? TimingRate { get; set; }
	}
}

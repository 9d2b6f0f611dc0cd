/*
 * Request data contract bounded by FromDate and ToDate, with a keyword and optional filters.
 */
using System;
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class SearchAppointmentsRequest : ServiceRequest
    {
        /// <summary>
        /// A nullable long here, while the other requests in this namespace declare OUNumber as
        /// int?.
        /// </summary>
        [DataMember]
        public long? OUNumber { get; set; }

        [DataMember]
        public DateTime FromDate { get; set; }

        [DataMember]
        public DateTime ToDate { get; set; }

        [DataMember]
        public string Keyword { get; set; }

        [DataMember]
        public AppointmentType? Type { get; set; }

        [DataMember]
        public long? ReferenceNumber { get; set; }
    }
}

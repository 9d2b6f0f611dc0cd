/*
 * Request data contract naming a meeting point by index and a From and To DateTime, with an
 * optional appointment index.
 */
using System;
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class IsAppointmentAvailableRequest : ServiceRequest
    {
        [DataMember]
        public long MeetingPointIndex { get; set; }

        [DataMember]
        public DateTime From { get; set; }

        [DataMember]
        public DateTime To { get; set; }

        [DataMember]
        public long? AppointmentIndex { get; set; }
	}
}

/*
 * Reports one organizational unit's overall availability together with a per-meeting-point
 * breakdown in Availabilities.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Scheduling
{
    [DataContract]
    public class AppointmentAvailability
    {
        [DataMember]
        public int OUNumber { get; set; }
        
        /// <summary>
        /// AvailabilityType is referenced without a namespace import, so it is resolved from this
        /// namespace.
        /// </summary>
        [DataMember]
        public AvailabilityType Availability { get; set; }

        [DataMember]
        public List<MeetingPointAvailability> Availabilities { get; set; }
    }
}

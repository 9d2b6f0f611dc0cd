/*
 * Gives the availability of a single meeting point, as an entry in
 * AppointmentAvailability.Availabilities.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Scheduling
{
    [DataContract]
    public class MeetingPointAvailability
    {
        /// <summary>
        /// MeetingPointIndex is a double, while Appointment and Meetingpoint use long, so a cast is
        /// needed to compare them.
        /// </summary>
        [DataMember]
        public double MeetingPointIndex { get; set; }

        [DataMember]
        public bool IsAvailable { get; set; }

        [DataMember]
        public bool IsEmpty { get; set; }
    }
}

/*
 * Holds one organizational unit's scheduling settings as a data contract. These are an active
 * flag, a condition string, a begin and end value for each weekday, and display and phone options.
 * The class only carries values; it does not check that a day's begin value comes before its end
 * value.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Scheduling
{
    [DataContract]
    public class DORTADORSettings
    {
        /// <summary>
        /// OrganizationalUnit is a double, unlike the int OUNumber used by Meetingpoint and
        /// AppointmentAvailability, so matching the two needs a conversion.
        /// </summary>
        [DataMember]
        public double OrganizationalUnit { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public string Condition { get; set; }

        /// <summary>
        /// The day pairs run Sunday to Saturday, the same order as System.DayOfWeek.
        /// </summary>
        [DataMember]
        public int AppointmentBeginSunday { get; set; }

        [DataMember]
        public int AppointmentEndSunday { get; set; }

        [DataMember]
        public int AppointmentBeginMonday { get; set; }

        [DataMember]
        public int AppointmentEndMonday { get; set; }

        [DataMember]
        public int AppointmentBeginTuesday { get; set; }

        [DataMember]
        public int AppointmentEndTuesday { get; set; }

        [DataMember]
        public int AppointmentBeginWednesday { get; set; }

        [DataMember]
        public int AppointmentEndWednesday { get; set; }

        [DataMember]
        public int AppointmentBeginThursday { get; set; }

        [DataMember]
        public int AppointmentEndThursday { get; set; }

        [DataMember]
        public int AppointmentBeginFriday { get; set; }

        [DataMember]
        public int AppointmentEndFriday { get; set; }

        [DataMember]
        public int AppointmentBeginSaturday { get; set; }

        [DataMember]
        public int AppointmentEndSaturday { get; set; }

        [DataMember]
        public bool ShowCoreTimeOnly { get; set; }

        [DataMember]
        public bool UseMobilePhoneNumber { get; set; }
    }
}

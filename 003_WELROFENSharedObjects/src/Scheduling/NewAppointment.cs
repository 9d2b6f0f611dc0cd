/*
 * Carries the input for creating an appointment: the unit and meeting point, the time span, and
 * the type and repetition. It also holds reminder and contact details, plus a flag asking the
 * service to check availability. NewAppointmentOrder extends it with order data.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations.Scheduling;

namespace WELROFEN.SharedObjects.Scheduling
{
    /// <summary>
    /// KnownType lets DataContractSerializer accept a NewAppointmentOrder wherever a NewAppointment
    /// is declared; without it, sending the subclass through a NewAppointment member fails.
    /// </summary>
    [DataContract]
    [KnownType(typeof(NewAppointmentOrder))]
    public class NewAppointment
    {
        [DataMember]
        public long? OrganizationalUnitNumber { get; set; }

        [DataMember]
        public long? MeetingPointIndex { get; set; }

        [DataMember]
        public string MeetingPointType { get; set; }

        /// <summary>
        /// From and To are marked required, so a message lacking either one is rejected during
        /// deserialization.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DateTime From { get; set; }

        [DataMember(IsRequired = true)]
        public DateTime To { get; set; }

        [DataMember]
        public long? Number { get; set; }

        [DataMember]
        public AppointmentType Type { get; set; }

        [DataMember]
        public RepetitiveType Repetitive { get; set; }

        /// <summary>
        /// ReferenceNumber is a decimal here but a long on Appointment, so copying between the two
        /// needs a conversion.
        /// </summary>
        [DataMember]
        public decimal? ReferenceNumber { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Information { get; set; }

        [DataMember]
        public bool? IsWeb { get; set; }

        [DataMember]
        public double? timingRate { get; set; }

        [DataMember]
        public bool IsEmailReminder { get; set; }

        [DataMember]
        public bool IsSMSReminder { get; set; }

        [DataMember]
        public long? ContactPersonIndex { get; set; }

        [DataMember]
        public bool? CheckAppointmentAvailability { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string CustomerStock { get; set; }

        /// <summary>
        /// DisplayType uses the DisplayType enumeration, whereas Appointment uses
        /// AppointmentDisplayType.
        /// </summary>
        [DataMember]
        public DisplayType? DisplayType { get; set; }

        [DataMember]
        public string UserType { get; set; }

        [DataMember]
        public long? DeviceInx { get; set; }
    }
}

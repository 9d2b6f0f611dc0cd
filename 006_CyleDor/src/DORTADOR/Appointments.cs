using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    /// <summary>
    /// An appointment of a meeting point or, with Index null, a free slot (DisplayType Free).
    /// </summary>
    [DataContract]
    public class Appointment
    {
        [DataMember]
        public long? Index { get; set; }

        [DataMember]
        public long? MeetingPointIndex { get; set; }

        [DataMember]
        public string MeetingPointName { get; set; }

        [DataMember]
        public int? OUNumber { get; set; }

        [DataMember]
        public DateTime From { get; set; }

        [DataMember]
        public DateTime To { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public long? ContactPersonIndex { get; set; }

        [DataMember]
        public string LicensePlateNumber { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Information { get; set; }

        [DataMember]
        public AppointmentType Type { get; set; }

        [DataMember]
        public DisplayType DisplayType { get; set; }

        [DataMember]
        public RepetitiveType RepetitiveType { get; set; }

        [DataMember]
        public AvailabilityType Availability { get; set; }

        [DataMember]
        public long? Number { get; set; }

        [DataMember]
        public long? ReferenceNumber { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public bool IsEmailReminder { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public bool IsSMSReminder { get; set; }

        [DataMember]
        public bool IsWeb { get; set; }
    }

    /// <summary>
    /// Booking data of a new or moved appointment: the meeting point, else the organizational unit
    /// (and type) whose first free meeting point takes it.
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

        [DataMember(IsRequired = true)]
        public DateTime From { get; set; }

        [DataMember(IsRequired = true)]
        public DateTime To { get; set; }

        /// <summary>
        /// Number of the offer/order the appointment goes with (0 or NaN: none).
        /// </summary>
        [DataMember]
        public double Number { get; set; }

        [DataMember]
        public AppointmentType Type { get; set; }

        [DataMember]
        public RepetitiveType Repetitive { get; set; }

        [DataMember]
        public long? ReferenceNumber { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Information { get; set; }

        [DataMember]
        public bool? IsWeb { get; set; }

        [DataMember]
        public double? TimingRate { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public long? ContactPersonIndex { get; set; }

        [DataMember]
        public string LicensePlateNumber { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public bool IsEmailReminder { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public bool IsSMSReminder { get; set; }
    }

    /// <summary>
    /// Booking data of an appointment that goes with a (repair) order: a new one, the existing one
    /// (UseExistingOrder, OrderIndex) or none (DisableOrderCreation); UpdateOrderNumber names the
    /// order of the appointment being moved.
    /// </summary>
    [DataContract]
    public class NewAppointmentOrder : NewAppointment
    {
        [DataMember]
        public long? UpdateOrderNumber { get; set; }

        [DataMember]
        public bool UseExistingOrder { get; set; }

        [DataMember]
        public long? OrderIndex { get; set; }

        [DataMember]
        public bool DisableOrderCreation { get; set; }
    }

    /// <summary>
    /// Request for the availability of an organizational unit per day of From..To.
    /// </summary>
    [DataContract]
    public class GetAppointmentAvailabilityRequest : ServiceRequest
    {
        [DataMember]
        public DateTime From { get; set; }

        [DataMember]
        public DateTime To { get; set; }

        [DataMember]
        public long OUNumber { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public bool? IsWeb { get; set; }
    }

    /// <summary>
    /// Availability of one meeting point on a day.
    /// </summary>
    [DataContract]
    public class MeetingPointAvailability
    {
        [DataMember]
        public double MeetingPointIndex { get; set; }

        [DataMember]
        public bool IsAvailable { get; set; }

        /// <summary>The unit is closed that day.</summary>
        [DataMember]
        public bool IsEmpty { get; set; }
    }

    /// <summary>
    /// Availability of an organizational unit on a day, with one entry per meeting point.
    /// </summary>
    [DataContract]
    public class AppointmentAvailability
    {
        [DataMember]
        public int OUNumber { get; set; }

        [DataMember]
        public AvailabilityType Availability { get; set; }

        [DataMember]
        public List<MeetingPointAvailability> Availabilities { get; set; }
    }

    /// <summary>
    /// Availability per day.
    /// </summary>
    [DataContract]
    public class GetAppointmentAvailabilityResponse : ServiceResponse
    {
        [DataMember]
        public Dictionary<DateTime, AppointmentAvailability> Availabilities { get; set; }
    }
}

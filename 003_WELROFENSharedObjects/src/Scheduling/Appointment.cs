/*
 * Describes a stored appointment in full as a WCF data contract: who it is for, where it happens,
 * and when it runs. It also records reminder flags with the times reminders were sent, the
 * repetition settings and display details, and who created and last edited it and when. Almost
 * every member is nullable, so a null simply means that the value was not supplied.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations.Scheduling;

namespace WELROFEN.SharedObjects.Scheduling
{
    [DataContract]
    public class Appointment
    {
        [DataMember]
        public long? ContactPersonIndex { get; set; }

        [DataMember]
        public long? BeginIndex { get; set; }

        [DataMember]
        public string Subject { get; set; }

        /// <summary>
        /// To and From hold numbers, while ToDate and FromDate hold the times; each of the four is
        /// set on its own.
        /// </summary>
        [DataMember]
        public long? To { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public bool? IsEmailReminder { get; set; }

        [DataMember]
        public bool? IsSMSReminder { get; set; }

        [DataMember]
        public DateTime? EmailSentDate { get; set; }

        [DataMember]
        public DateTime? SMSSentDate { get; set; }

        [DataMember]
        public string Information { get; set; }

        [DataMember]
        public long? Index { get; set; }

        [DataMember]
        public string CustomerStock { get; set; }

        [DataMember]
        public long? Number { get; set; }

        /// <summary>
        /// IsLinked and IsDocumentFinished are not nullable and read false when unset.
        /// </summary>
        [DataMember]
        public bool IsLinked { get; set; }

        [DataMember]
        public bool IsDocumentFinished { get; set; }

        [DataMember]
        public long? ReferenceNumber { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public long? MeetingPointIndex { get; set; }

        /// <summary>
        /// Type and RepetitiveType are nullable here, unlike the non-nullable enumerations on
        /// NewAppointment.
        /// </summary>
        [DataMember]
        public AppointmentType? Type { get; set; }

        [DataMember]
        public long? From { get; set; }

        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public bool? IsWeb { get; set; }

        [DataMember]
        public AppointmentRepetitiveType? RepetitiveType { get; set; }

        /// <summary>
        /// WeekdayType uses System.DayOfWeek, where Sunday is 0 and Saturday is 6.
        /// </summary>
        [DataMember]
        public DayOfWeek? WeekdayType { get; set; }

        /// <summary>
        /// DisplayType is not nullable, so it is always serialized; unset, it holds the zero value
        /// of its enumeration.
        /// </summary>
        [DataMember]
        public AppointmentDisplayType DisplayType { get; set; }

        [DataMember]
        public string OutlookID { get; set; }

        [DataMember]
        public string UserType { get; set; }

        [DataMember]
        public long? DeviceInx { get; set; }

        [DataMember]
        public string TitleLine { get; set; }

        [DataMember]
        public string InfoLine { get; set; }

        [DataMember]
        public string CreateUserName { get; set; }

        [DataMember]
        public string LastEditUserName { get; set; }

        /// <summary>
        /// CreateDate and LastEditDate are not nullable; unset, they read DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime CreateDate { get; set; }

        [DataMember]
        public DateTime LastEditDate { get; set; }
    }
}

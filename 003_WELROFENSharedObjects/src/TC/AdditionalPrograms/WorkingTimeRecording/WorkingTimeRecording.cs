/*
 * Defines the service messages for working time recording: adding a time entry for a user,
 * checking a user by number and encrypted name and password, checking planned working times for a
 * year and period, and fetching expense report positions as a byte array. Each message derives
 * from ServiceRequest or ServiceResponse and marks all of its fields with [DataMember].
 * IncompleteWorkingTime is a plain class carried as a list inside the working-times response.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods.PropertyDesigner;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.WorkingTimeRecording
{
    [DataContract]
    public class AddWorkingTimeRequest : ServiceRequest
    {
        [DataMember]
        public string TargetUser { get; set; }

        /// <summary>
        /// Date, From and To are all nullable and WholeDay is a plain bool, and nothing here
        /// enforces how they combine, such as requiring From to be before To.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public DateTime? From { get; set; }

        [DataMember]
        public DateTime? To { get; set; }

        [DataMember]
        public bool WholeDay { get; set; }

        [DataMember]
        public string WorkingTimeType { get; set; }

        [DataMember]
        public string WorkingTimeText { get; set; }
    }

    [DataContract]
    public class AddWorkingTimeResponse : ServiceResponse
    {

    }

    [DataContract]
    public class CheckUserRequest : ServiceRequest
    {
        [DataMember]
        public long? EmployeeNumber { get; set; }

        [DataMember]
        public string UserNameEncrypted { get; set; }

        [DataMember]
        public string PasswordEncrypted { get; set; }
    }

    /// <summary>
    /// Repeats the request's three fields and adds Exists and IsActive, which are non-nullable
    /// bools and so read false when never set.
    /// </summary>
    [DataContract]
    public class CheckUserResponse : ServiceResponse
    {
        [DataMember]
        public long? EmployeeNumber { get; set; }

        [DataMember]
        public string UserNameEncrypted { get; set; }

        [DataMember]
        public string PasswordEncrypted { get; set; }

        [DataMember]
        public bool Exists { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }

    [DataContract]
    public class CheckWorkingTimesRequest : ServiceRequest
    {
        [DataMember]
        public string USER { get; set; }

        [DataMember]
        public int Year { get; set; }

        /// <summary>
        /// A non-nullable int, so an unset value reads as 0.
        /// </summary>
        [DataMember]
        public int KwMonth { get; set; }

        [DataMember]
        public TimeRecordingSummaryType TimeRecordingType { get; set; }
    }

    [DataContract]
    public class CheckWorkingTimesResponse : ServiceResponse
    {
        /// <summary>
        /// Year and TimeRecordingType match the request by name, but the request's KwMonth has no
        /// member of that name in this response.
        /// </summary>
        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public int CalendarWeekMonth { get; set; }

        [DataMember]
        public TimeRecordingSummaryType TimeRecordingType { get; set; }

        [DataMember]
        public int PlannedWorkingTimeMonday { get; set; }

        [DataMember]
        public int PlannedWorkingTimeTuesday { get; set; }

        [DataMember]
        public int PlannedWorkingTimeWednesday { get; set; }

        [DataMember]
        public int PlannedWorkingTimeThursday { get; set; }

        [DataMember]
        public int PlannedWorkingTimeFriday { get; set; }

        [DataMember]
        public int PlannedWorkingTimeSaturday { get; set; }

        [DataMember]
        public int PlannedWorkingTimeSunday { get; set; }

        /// <summary>
        /// A separate field; nothing here computes it from the seven daily values.
        /// </summary>
        [DataMember]
        public int TotalPlannedWorkingTime { get; set; }

        /// <summary>
        /// IncompleteWorkingTime has no [DataContract], so the serializer includes all of its
        /// public read/write properties for each item in the list.
        /// </summary>
        [DataMember]
        public List<IncompleteWorkingTime> IncompleteWorkingTimesList { get; set; }
    }

    [DataContract]
    public class GetExpenseReportPositionsRequest : ServiceRequest
    {
        [DataMember]
        public string USER { get; set; }

        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public int KwMonth { get; set; }

        [DataMember]
        public TimeRecordingSummaryType TimeRecordingType { get; set; }

        /// <summary>
        /// Guid is a value type, so an unset RequestGuid is Guid.Empty; the response carries a
        /// RequestGuid of the same type.
        /// </summary>
        [DataMember]
        public Guid RequestGuid { get; set; }
    }

    [DataContract]
    public class GetExpenseReportPositionsResponse : ServiceResponse
    {
        [DataMember]
        public Guid RequestGuid { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        [DataMember]
        public int KilometersBefore { get; set; }
    }

    /// <summary>
    /// Date is non-nullable, so every entry holds a date, which is DateTime.MinValue if it was
    /// never set.
    /// </summary>
    public class IncompleteWorkingTime
    {
        public DateTime Date { get; set; }

        public int PlannedWorkingTime { get; set; }

        public int ConsumedWorkingTime { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Scheduling
{
    /// <summary>
    /// A meeting point with its enabling, lock, durations, types and sync data.
    /// </summary>
    [DataContract]
    public class Meetingpoint
    {
        /// <summary>
        /// indicaties the is the meeting point is enabled or not.
        /// </summary>
        [DataMember]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// condition that will use to return the meeting point
        /// </summary>
        [DataMember]
        public string Condition { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Flag identifies the is the meeting point is locked or not. 
        /// </summary>
        [DataMember]
        public bool? IsLocked { get; set; }

        /// <summary>
        /// Index that identifies the meeting point.
        /// </summary>
        [DataMember]
        public long Index { get; set; }

        /// <summary>
        /// Name that identifies the meeting point.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the organizational unit number that use.
        /// </summary>
        /// <value>The organizational unit number.</value>
        [DataMember]
        public int OUNumber { get; set; }

        /// <summary>
        /// Outlook recipient's address
        /// </summary>
        [DataMember]
        public string OutlookRecipient { get; set; }

        /// <summary>
        /// Gets or sets the priority.
        /// </summary>
        /// <value>The priority.</value>
        [DataMember]
        public int? Priority { get; set; }

        /// <summary>
        /// Gets or sets the the maximum duration.
        /// </summary>
        /// <value>The maximum duration.</value>
        [DataMember]
        public decimal? MaximumDuration { get; set; }

        /// <summary>
        /// Gets or sets the the minimum duration.
        /// </summary>
        /// <value>The minimum duration.</value>
        [DataMember]
        public decimal? MinimumDuration { get; set; }

        /// <summary>
        /// Gets or sets the default duration.
        /// </summary>
        /// <value>The default duration.</value>
        [DataMember]
        public decimal? DefaultDuration { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        [DataMember]
        public MeetingPointType Type { get; set; }

        /// <summary>
        /// Flag identifies the meeting point is either web or not
        /// </summary>
        [DataMember]
        public bool? IsWeb { get; set; }

        /// <summary>
        /// Gets or sets the person in charge index.
        /// </summary>
        /// <value>The person in charge index.</value>
        [DataMember]
        public long? PersonInChargeIndex { get; set; }

        /// <summary>
        /// Gets or sets the person in charge name.
        /// </summary>
        /// <value>The person in charge name.</value>
        [DataMember]
        public string PersonInChargeName { get; set; }

        /// <summary>
        /// Gets or sets the types of the meeting point.
        /// </summary>
        /// <value>The types.</value>
        [DataMember]
        public IEnumerable<MeetingPointType> Types { get; set; }


        /// <summary>
        /// Gets or sets the Meetingpoint Sort value.
        /// </summary>
        /// <value>The meetingpoint Sort.</value>
        [DataMember]
        public int? Sort { get; set; }

        /// <summary>
        /// Email and MobilePhoneNumber are kept apart from OutlookRecipient.
        /// </summary>
        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// SyncActive, SyncID and SyncType are nullable, so a meeting point can exist without any
        /// sync data.
        /// </summary>
        [DataMember]
        public bool? SyncActive { get; set; }

        [DataMember]
        public long? SyncID { get; set; }

        [DataMember]
        public int? SyncType { get; set; }

        [DataMember]
        public string MobilePhoneNumber { get; set; }

        /// <summary>
        /// WarningTime and IsTimeVisible are plain bools and default to false.
        /// </summary>
        [DataMember]
        public bool WarningTime { get; set; }

        [DataMember]
        public string Grouping { get; set; }

        [DataMember]
        public bool IsTimeVisible { get; set; }

        /// <summary>
        /// Nullable like the other durations, so null means not set rather than zero.
        /// </summary>
        [DataMember]
        public decimal? GridDuration { get; set; }
    }
}

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.DORTADOR
{
    /// <summary>
    /// A meeting point (a place where appointments are kept) of an organizational unit.
    /// </summary>
    [DataContract]
    public class MeetingPoint
    {
        [DataMember]
        public long? Index { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int? OUNumber { get; set; }

        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        public bool IsLocked { get; set; }

        [DataMember]
        public bool IsWeb { get; set; }

        [DataMember]
        public MeetingPointPriority Priority { get; set; }

        [DataMember]
        public int? Sort { get; set; }

        /// <summary>Symbols of the types (services) it serves; empty: every type.</summary>
        [DataMember]
        public List<string> MeetingPointTypes { get; set; }

        /// <summary>Default length of an appointment in minutes.</summary>
        [DataMember]
        public decimal? Duration { get; set; }
    }
}

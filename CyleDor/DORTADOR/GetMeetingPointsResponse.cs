/*
 * Wraps matching meeting points in a data contract response built on ServiceResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using CyleDor.Common;
using MeetingPoint = WELROFEN.SharedObjects.Scheduling.Meetingpoint;

namespace CyleDor.DORTADOR
{
    /// <summary>
    /// Meeting points matching the filters.
    /// </summary>
    [DataContract]
    public class GetMeetingPointsResponse : ServiceResponse
    {
        /// <summary>
        /// Serialized as a data member; it stays null until assigned.
        /// </summary>
        [DataMember]
        public List<MeetingPoint> MeetingPoints { get; set; }
    }
}

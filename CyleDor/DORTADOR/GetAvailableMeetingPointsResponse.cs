/*
 * Response data contract returning a list of MeetingPoint, an alias for
 * WELROFEN.SharedObjects.Scheduling.Meetingpoint, so that type must itself be serializable.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using CyleDor.Common;
using MeetingPoint = WELROFEN.SharedObjects.Scheduling.Meetingpoint;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class GetAvailableMeetingPointsResponse : ServiceResponse
    {
        [DataMember]
        public List<MeetingPoint> MeetingPoints { get; set; }
    }
}

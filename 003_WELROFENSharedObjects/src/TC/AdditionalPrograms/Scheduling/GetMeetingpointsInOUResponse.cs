/*
 * Reply carrying a sequence of Meetingpoint objects as its only own member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetMeetingpointsInOUResponse : ServiceResponse
  {
    [DataMember]
    public IEnumerable<Meetingpoint> Meetingpoints { get; set; }
  }
}

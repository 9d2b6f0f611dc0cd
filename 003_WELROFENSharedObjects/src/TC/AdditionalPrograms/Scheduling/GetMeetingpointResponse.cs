/*
 * Reply holding one Meetingpoint object as its only own serialized member.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetMeetingpointResponse : ServiceResponse
  {
    [DataMember]
    public Meetingpoint Meetingpoint { get; set; }
  }
}

/*
 * Meeting point query whose only input is a nullable long OUNumber, which may be left unset.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetMeetingpointsRequest : ServiceRequest
  {
    [DataMember]
    public long? OUNumber { get; set; }
  }
}

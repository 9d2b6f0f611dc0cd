/*
 * Meeting point query with a nullable int OUNumber and a nullable IsWeb flag; either may be left
 * unset.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetMeetingpointsInOURequest : ServiceRequest
  {
    [DataMember]
    public int? OUNumber { get; set; }

    [DataMember]
    public bool? IsWeb { get; set; }
  }
}

/*
 * Range request over several meeting points at once: a list of long MeetingPointIndizes plus From
 * and To bounds for the span.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetAppointmentRangeDataRequest : ServiceRequest
  {
    [DataMember]
    public List<long> MeetingPointIndizes { get; set; }
    [DataMember]
    public DateTime From { get; set; }
    [DataMember]
    public DateTime To { get; set; }
  }
}

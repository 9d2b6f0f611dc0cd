/*
 * Range request for one OUNumber, held as an int, with From and To bounding the span asked for.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetAppointmentRangeDataByOURequest : ServiceRequest
  {
    [DataMember]
    public int OUNumber { get; set; }
    [DataMember]
    public DateTime From { get; set; }
    [DataMember]
    public DateTime To { get; set; }
  }
}

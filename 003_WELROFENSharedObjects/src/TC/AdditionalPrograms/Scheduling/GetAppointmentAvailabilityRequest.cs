/*
 * Availability query over a From to To span for one OUNumber; CustomerNumber and IsWeb are
 * nullable, so a caller may leave them unset.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetAppointmentAvailabilityRequest : ServiceRequest
  {
    [DataMember]
    public DateTime From { get; set; }

    [DataMember]
    public DateTime To { get; set; }

    [DataMember]
    public long OUNumber { get; set; }

    [DataMember]
    public long? CustomerNumber { get; set; }

    [DataMember]
    public bool? IsWeb { get; set; }
  }
}

/*
 * Availability check for one meeting point over a From to To span, with a nullable
 * AppointmentIndex that may be left unset.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class IsAppointmentAvailableRequest : ServiceRequest
  {
    [DataMember]
    public long MeetingPointIndex { get; set; }

    [DataMember]
    public DateTime From { get; set; }

    [DataMember]
    public DateTime To { get; set; }

    [DataMember]
    public long? AppointmentIndex { get; set; }
  }
}

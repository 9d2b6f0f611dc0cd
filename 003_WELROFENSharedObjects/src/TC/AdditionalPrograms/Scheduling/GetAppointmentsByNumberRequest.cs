/*
 * Lookup by a long Number with an optional AppointmentType; Type is nullable, so it may be left
 * unset.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetAppointmentsByNumberRequest : ServiceRequest
  {
    [DataMember]
    public long Number { get; set; }

    [DataMember]
    public AppointmentType? Type { get; set; }
  }
}

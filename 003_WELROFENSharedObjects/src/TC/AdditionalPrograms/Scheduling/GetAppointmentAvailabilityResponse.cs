/*
 * Availability reply keyed by DateTime, mapping each key to an AppointmentAvailability; a
 * Dictionary holds at most one entry per distinct key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetAppointmentAvailabilityResponse : ServiceResponse
  {
    [DataMember]
    public Dictionary<DateTime, AppointmentAvailability> Availabilities { get; set; }
  }
}

/*
 * Range reply carrying a sequence of Appointment objects plus an AppointmentUser lookup keyed by
 * long, so users can be found by key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetAppointmentRangeDataByOUResponse : ServiceResponse
  {
    [DataMember]
    public IEnumerable<Appointment> Appointments { get; set; }
    [DataMember]
    public IDictionary<long, AppointmentUser> AppointmentUsers { get; set; }
    }
}

/*
 * Reply to a lookup by number, carrying its matches as a sequence of Appointment objects, one
 * entry per appointment.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetAppointmentsByNumberResponse : ServiceResponse
  {
    [DataMember]
    public IEnumerable<Appointment> Appointments { get; set; }
  }
}

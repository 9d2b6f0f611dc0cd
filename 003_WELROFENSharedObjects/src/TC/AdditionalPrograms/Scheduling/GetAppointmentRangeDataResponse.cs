/*
 * Range reply carrying only a sequence of Appointment objects, with no user lookup beside it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetAppointmentRangeDataResponse : ServiceResponse
  {
    [DataMember]
    public IEnumerable<Appointment> Appointments { get; set; }
  }
}

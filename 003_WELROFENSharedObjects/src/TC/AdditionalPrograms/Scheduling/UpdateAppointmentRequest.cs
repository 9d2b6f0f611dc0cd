/*
 * Update request that carries a whole Appointment object, with no separate index beside it.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class UpdateAppointmentRequest : ServiceRequest
  {
    [DataMember]
    public Appointment Appointment { get; set; }
  }
}

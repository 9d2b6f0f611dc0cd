/*
 * Request that wraps one NewAppointment object as its single serialized member, on top of the
 * ServiceRequest base.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class AddAppointmentRequest : ServiceRequest
  {
    [DataMember]
    public NewAppointment Appointment { get; set; }
  }
}

/*
 * Reply holding one Appointment object as its only own serialized member.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetAppointmentResponse : ServiceResponse
  {
    [DataMember]
    public Appointment Appointment { get; set; }
  }
}

/*
 * Request that wraps one NewAppointmentOrder object as its single serialized member, on top of the
 * ServiceRequest base.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class AddAppointmentOrderRequest : ServiceRequest
  {
    [DataMember]
    public NewAppointmentOrder AppointmentOrder { get; set; }
  }
}

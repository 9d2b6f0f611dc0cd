/*
 * Update request that pairs a long Index with a NewAppointment object, both sent together in one
 * message.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class UpdateAppointmentDORTADORRequest : ServiceRequest
  {
    [DataMember]
    public long Index { get; set; }

    [DataMember]
    public NewAppointment Appointment { get; set; }
  }
}

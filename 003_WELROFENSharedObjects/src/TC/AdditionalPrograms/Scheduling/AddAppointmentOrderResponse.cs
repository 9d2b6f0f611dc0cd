/*
 * Response for adding an appointment order; on top of ServiceResponse it returns a single long
 * AppointmentIndex value.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class AddAppointmentOrderResponse : ServiceResponse
  {
    [DataMember]
    public long AppointmentIndex { get; set; }
  }
}

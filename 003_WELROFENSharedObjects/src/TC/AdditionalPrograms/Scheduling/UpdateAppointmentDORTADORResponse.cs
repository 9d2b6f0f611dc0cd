/*
 * Reply to the DORTADOR update, reporting the outcome only as a bool IsSuccessful flag.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class UpdateAppointmentDORTADORResponse : ServiceResponse
  {
    [DataMember]
    public bool IsSuccessful { get; set; }
  }
}

/*
 * Reply to an availability check, reduced to a single bool IsAvailable.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class IsAppointmentAvailableResponse : ServiceResponse
  {
    [DataMember]
    public bool IsAvailable { get; set; }
  }
}

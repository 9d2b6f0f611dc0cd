/*
 * Response to a delete by several indexes; its only own member is a bool IsSuccessful, one flag
 * for the whole list.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class DeleteAppointmentByIndizesResponse : ServiceResponse
  {
    [DataMember]
    public bool IsSuccessful { get; set; }
  }
}

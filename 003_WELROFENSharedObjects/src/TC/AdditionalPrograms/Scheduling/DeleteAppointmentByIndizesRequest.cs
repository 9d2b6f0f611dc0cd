/*
 * Request naming the appointments to delete as a list of long indexes, so one call can cover
 * several entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class DeleteAppointmentByIndizesRequest : ServiceRequest
  {
    [DataMember]
    public List<long> Indizes { get; set; }
  }
}

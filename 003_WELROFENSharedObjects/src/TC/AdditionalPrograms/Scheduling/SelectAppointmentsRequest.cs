/*
 * Request naming the appointments to select, as a list of long indexes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class SelectAppointmentsRequest : ServiceRequest
  {
    [DataMember]
    public List<long> Indizes { get; set; }
  }
}

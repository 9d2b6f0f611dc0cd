/*
 * Request naming one appointment to delete by a single long Index value.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class DeleteAppointmentRequest : ServiceRequest
  {
    [DataMember]
    public long Index { get; set; }
  }
}

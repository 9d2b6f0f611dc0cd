/*
 * Request for one appointment, identified by a single long Index value.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetAppointmentRequest : ServiceRequest
  {
    [DataMember]
    public long Index { get; set; }
  }
}

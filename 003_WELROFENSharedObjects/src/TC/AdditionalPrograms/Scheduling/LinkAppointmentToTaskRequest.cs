/*
 * Request linking one appointment to one task, each given by a long index.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class LinkAppointmentToTaskRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public long AppointmentIndex { get; set; }

    [DataMember]
    public long TaskIndex { get; set; }

    #endregion
  }
}

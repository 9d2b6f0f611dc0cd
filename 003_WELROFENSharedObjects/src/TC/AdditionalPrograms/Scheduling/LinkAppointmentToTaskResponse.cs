/*
 * Reply to linking an appointment to a task: a bool IsSuccessful plus a ProjectName string.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class LinkAppointmentToTaskResponse : ServiceResponse
  {
    #region Properties

    [DataMember]
    public bool IsSuccessful { get; set; }

    [DataMember]
    public string ProjectName { get; set; }
    #endregion
  }
}

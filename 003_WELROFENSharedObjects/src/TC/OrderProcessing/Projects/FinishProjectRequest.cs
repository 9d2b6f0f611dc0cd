/*
 * Sets a project's finished state; IsFinished is a plain bool, so false is sent unless the caller
 * sets it.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class FinishProjectRequest : ServiceRequest
  {
    [DataMember]
    public long? ProjectNumber { get; set; }

    [DataMember]
    public bool IsFinished { get; set; }
  }
}

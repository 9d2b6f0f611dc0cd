/*
 * Adds a MessageText string to the ServiceResponse base for the result of finishing a project.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class FinishProjectResponse : ServiceResponse
  {
    [DataMember]
    public string MessageText { get; set; }
  }
}

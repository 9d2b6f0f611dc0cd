/*
 * Returns the project name as a single string on top of the ServiceResponse base.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetProjectNameResponse : ServiceResponse
  {
    [DataMember]
    public string ProjectName { get; set; }
  }
}

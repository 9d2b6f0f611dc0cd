/*
 * Asks for a project's name by ProjectNo, a non-nullable long that reads 0 when it is not set.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetProjectNameRequest : ServiceRequest
  {
    [DataMember]
    public long ProjectNo { get; set; }
  }
}

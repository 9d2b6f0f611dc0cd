/*
 * Names the project to delete with a non-nullable double, which reads 0 when it is not set.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class DeleteProjectRequest : ServiceRequest
  {
    [DataMember]
    public double ProjectNumber { get; set; }
  }
}

/*
 * Queries projects with optional Init, CustomerNumber and Finished values; each one is nullable,
 * so null leaves that value unset.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetProjectsRequest : ServiceRequest
  {
    [DataMember]
    public bool? Init { get; set; }

    [DataMember]
    public long? CustomerNumber { get; set; }

    [DataMember]
    public bool? Finished { get; set; }
  }
}

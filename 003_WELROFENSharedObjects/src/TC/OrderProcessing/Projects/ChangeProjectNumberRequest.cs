/*
 * Renumbers a project from SourceProjectNumber to TargetProjectNumber; both are nullable, so null
 * marks a number that was not supplied.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class ChangeProjectNumberRequest : ServiceRequest
  {
    [DataMember]
    public long? SourceProjectNumber { get; set; }

    [DataMember]
    public long? TargetProjectNumber { get; set; }
  }
}

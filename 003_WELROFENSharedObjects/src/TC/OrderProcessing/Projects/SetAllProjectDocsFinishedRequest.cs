/*
 * Adds a single member, a list of long numbers, for the call that marks all project documents
 * finished.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Collections.Generic;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class SetAllProjectDocsFinishedRequest : ServiceRequest
  {
    [DataMember]
    public List<long> Numbers { get; set; }
  }
}

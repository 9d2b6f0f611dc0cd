/*
 * Asks for a new project number and adds no arguments beyond ServiceRequest.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class NewProjectNumberRequest : ServiceRequest
  {
  }
}

/*
 * Adds no members; any result comes from the ServiceResponse base.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class SetAllProjectDocsFinishedResponse : ServiceResponse
  {
  }
}

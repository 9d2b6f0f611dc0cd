/*
 * Adds no members, so whatever the response carries comes from the ServiceResponse base.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Basket
{
  // Arguments:
  // N/A
  //
  // Option Values:
  // N/A

  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class UpdateSetItemCombinationsResponse : ServiceResponse
  {
  }
}

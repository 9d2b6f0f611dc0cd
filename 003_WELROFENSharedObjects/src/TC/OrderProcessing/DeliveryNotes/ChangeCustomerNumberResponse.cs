/*
 * Adds no members; any result comes from the ServiceResponse base.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes
{
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class ChangeCustomerNumberResponse : ServiceResponse
  {
  }
}

/*
 * Response reporting a Success flag, which reads false unless the service sets it.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class SetCustomerProfilingResponse : ServiceResponse
  {
    [DataMember]
    public bool Success { get; set; }
  }
}

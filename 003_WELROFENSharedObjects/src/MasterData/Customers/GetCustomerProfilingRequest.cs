/*
 * Request whose CustomerNumber is a plain long, so unset means zero.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetCustomerProfilingRequest : ServiceRequest
  {
    [DataMember]
    public long CustomerNumber { get; set; }
  }
}

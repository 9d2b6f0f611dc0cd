/*
 * Request message writing a List of CustomerProfilingCriterion entries for a CustomerNumber that
 * is a plain long, so unset means zero.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class SetCustomerProfilingRequest : ServiceRequest
  {
    [DataMember]
    public long CustomerNumber { get; set; }

    [DataMember]
    public List<CustomerProfilingCriterion> CustomerProfiling { get; set; }
  }
}

/*
 * Response returning the profiling as a List of CustomerProfilingCriterion entries, which stays
 * null unless assigned.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetCustomerProfilingResponse : ServiceResponse
  {
    [DataMember]
    public List<CustomerProfilingCriterion> CustomerProfiling { get; set; }
  }
}

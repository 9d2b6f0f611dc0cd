/*
 * Request message with a List of long Indexe for the customer-specific order fields to delete.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class DeleteCustomerSpecificOrderFieldsRequest : ServiceRequest
  {
    [DataMember]
    public List<long> Indexe { get; set; }
  }
}

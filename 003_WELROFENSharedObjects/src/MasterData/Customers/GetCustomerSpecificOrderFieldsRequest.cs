/*
 * Request message naming a customer by nullable CustomerNo to read customer-specific order fields.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetCustomerSpecificOrderFieldsRequest : ServiceRequest
  {
    [DataMember]
    public long? CustomerNo { get; set; }
  }
}

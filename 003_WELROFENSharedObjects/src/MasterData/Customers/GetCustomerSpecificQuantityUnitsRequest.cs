/*
 * Request message naming a customer by nullable CustomerNo to read customer-specific quantity
 * units.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class GetCustomerSpecificQuantityUnitsRequest : ServiceRequest
  {
    [DataMember]
    public long? CustomerNo { get; set; }
  }
}

/*
 * Request message naming a customer by nullable CustomerNumber to read stored-goods settings.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetCustomerStoredGoodsSettingsRequest : ServiceRequest
  {
    [DataMember]
    public long? CustomerNumber { get; set; }
  }
}

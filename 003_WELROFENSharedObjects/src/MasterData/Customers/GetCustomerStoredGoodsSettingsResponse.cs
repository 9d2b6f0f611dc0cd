/*
 * Response returning the customer's stored-goods settings as one byte array, CompressedDataSet.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetCustomerStoredGoodsSettingsResponse : ServiceResponse
  {
    [DataMember]
    public byte[] CompressedDataSet { get; set; }
  }
}

/*
 * Request message saving stored-goods settings for a nullable CustomerNumber, passed as one byte
 * array.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class SaveCustomerStoredGoodsSettingsRequest : ServiceRequest
  {
    [DataMember]
    public long? CustomerNumber { get; set; }

    [DataMember]
    public byte[] CompressedDataSet { get; set; }
  }
}

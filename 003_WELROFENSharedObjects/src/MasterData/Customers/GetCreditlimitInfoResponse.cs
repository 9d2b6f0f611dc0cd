/*
 * Response returning the credit-limit information as one byte array named CompressedDataSet.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetCreditlimitInfoResponse : ServiceResponse
  {
    [DataMember]
    public byte[] CompressedDataSet { get; set; }
  }
}

/*
 * Response returning the order fields as a byte array plus the ObligatoryReasonForReplacement
 * flag, the same pair the save request sends.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetCustomerSpecificOrderFieldsResponse : ServiceResponse
  {
    [DataMember]
    public byte[] CompressedDataSet { get; set; }

    [DataMember]
    public bool ObligatoryReasonForReplacement { get; set; }
  }
}

/*
 * Request message saving customer-specific order fields: a nullable CustomerNo, the fields as a
 * byte array, and the ObligatoryReasonForReplacement flag.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class SaveCustomerSpecificOrderFieldsRequest : ServiceRequest
  {
    [DataMember]
    public long? CustomerNo { get; set; }

    [DataMember]
    public byte[] CompressedDataSet { get; set; }

    [DataMember]
    public bool ObligatoryReasonForReplacement { get; set; }
  }
}

/*
 * Request message choosing a SpecialAccountingTypeEnum value and a nullable MasterDataNumber, the
 * same key pair UpdateSpecialAccountingRequest uses.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using WELROFEN.Globals.Constants;
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetSpecialAccountingRequest : ServiceRequest
  {
    [DataMember]
    public SpecialAccountingTypeEnum SpecialAccountingType { get; set; }

    [DataMember]
    public long? MasterDataNumber { get; set; }
  }
}

/*
 * Request message writing special-accounting settings: the key pair of SpecialAccountingTypeEnum
 * and nullable MasterDataNumber, then the three flags and nullable VatKey that
 * GetSpecialAccountingResponse returns.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using WELROFEN.Globals.Constants;
  using WELROFEN.Globals.Web;
  using System.Runtime.Serialization;

  [DataContract]
  public class UpdateSpecialAccountingRequest : ServiceRequest
  {
    [DataMember]
    public SpecialAccountingTypeEnum SpecialAccountingType { get; set; }

    [DataMember]
    public long? MasterDataNumber { get; set; }

    [DataMember]
    public bool GroupTaxable { get; set; }

    [DataMember]
    public bool GroupNotTaxable { get; set; }

    [DataMember]
    public bool Free { get; set; }

    [DataMember]
    public int? VatKey { get; set; }
  }
}

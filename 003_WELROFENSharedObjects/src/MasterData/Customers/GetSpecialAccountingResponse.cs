/*
 * Response returning three flags and a nullable VatKey, the same fields
 * UpdateSpecialAccountingRequest sends; unset flags read as false.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetSpecialAccountingResponse : ServiceResponse
  {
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

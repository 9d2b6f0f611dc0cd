/*
 * Request message with nullable company, customer and accounting numbers plus a ForceCompany flag,
 * which is false when the caller leaves it unset.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetCreditlimitInfoRequest : ServiceRequest
  {
    [DataMember]
    public long? CompanyNumber { get; set; }

    [DataMember]
    public long? CustomerNumber { get; set; }

    [DataMember]
    public long? AccountingNumber { get; set; }
    [DataMember]
    public bool ForceCompany { get; set; }

  }
}

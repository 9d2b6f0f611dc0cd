/*
 * Response whose only own data member is a CheckTypeEnum value named CheckType.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class CheckMailAddressResponse : ServiceResponse
  {
    [DataMember]
    public CheckTypeEnum CheckType { get; set; }
  }
}

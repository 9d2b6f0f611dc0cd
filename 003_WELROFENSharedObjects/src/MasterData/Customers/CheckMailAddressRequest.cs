/*
 * Request message naming an order, a customer and a contact index, each nullable so a caller may
 * leave any unset.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class CheckMailAddressRequest : ServiceRequest
  {
    [DataMember]
    public long? OrderNumber { get; set; }

    [DataMember]
    public long? CustomerNumber { get; set; }

    [DataMember]
    public long? ContactIndex { get; set; }
  }
}

/*
 * Request message listing the Indizes of catalog discounts to delete as a sequence of longs.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class DeleteCatalogDiscountsRequest : ServiceRequest
  {
    [DataMember]
    public IEnumerable<long> Indizes { get; set; }
  }
}

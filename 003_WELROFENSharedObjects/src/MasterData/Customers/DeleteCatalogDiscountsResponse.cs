/*
 * Response returning DeletedIndizes as a sequence of longs, typed as IEnumerable so any enumerable
 * can be assigned.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class DeleteCatalogDiscountsResponse : ServiceResponse
  {
    [DataMember]
    public IEnumerable<long> DeletedIndizes { get; set; }
  }
}

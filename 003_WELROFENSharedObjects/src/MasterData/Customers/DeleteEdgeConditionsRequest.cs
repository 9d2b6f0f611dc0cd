/*
 * Request message with a List of long Indexe naming the edge conditions to delete.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class DeleteEdgeConditionsRequest : ServiceRequest
  {
    [DataMember]
    public List<long> Indexe { get; set; }
  }
}

/*
 * Request message listing Indizes of mailing activities to delete as a sequence of longs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class DeleteMailingActivitiesRequest : ServiceRequest
  {
    [DataMember]
    public IEnumerable<long> Indizes { get; set; }
  }
}

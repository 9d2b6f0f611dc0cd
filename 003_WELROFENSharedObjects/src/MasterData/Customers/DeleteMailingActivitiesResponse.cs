/*
 * Serializable reply to a mailing-activity delete request, adding the deleted entries' indexes to
 * the shared service-response data.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using Globals.Web;

    [DataContract]
    public class DeleteMailingActivitiesResponse : ServiceResponse
    {
        [DataMember]
        public IEnumerable<long> DeletedIndizes { get; set; }
    }
}

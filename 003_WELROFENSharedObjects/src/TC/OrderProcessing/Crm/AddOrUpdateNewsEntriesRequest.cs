/*
 * Sends a list of NewsEntry objects in one call; because NewsEntry's Inx is nullable, an entry may
 * be sent without an index.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AddOrUpdateNewsEntriesRequest : ServiceRequest
    {
        [DataMember]
        public List<NewsEntry> NewsEntries { get; set; }

    }
}

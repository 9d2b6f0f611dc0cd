/*
 * Returns the matching news as NewsEntry objects, the same type the add-or-update request sends.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetNewsEntriesResponse : ServiceResponse
    {
        [DataMember]
        public List<NewsEntry> NewsEntries { get; set; }
    }
}

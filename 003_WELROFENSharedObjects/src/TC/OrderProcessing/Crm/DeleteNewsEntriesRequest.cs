/*
 * Lists the long indexes of the news entries to delete in one request; an empty list names no
 * entry.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class DeleteNewsEntriesRequest : ServiceRequest
    {
        [DataMember]
        public List<long> NewsEntriesInx { get; set; }
    }
}

/*
 * Marks the news entry given by NewsEntryInx as read for the user named in Username.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class SetNewsEntryReadRequest : ServiceRequest
    {
        [DataMember]
        public long NewsEntryInx { get; set; }

        [DataMember]
        public string Username { get; set; }
    }
}

/*
 * Filters news entries by an optional creation date range, a username and an OnlyNewNews flag;
 * either date may be null, and OnlyNewNews is false unless set.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetNewsEntriesRequest : ServiceRequest
    {
        [DataMember]
        public DateTime? CreatedDateFrom { get; set; }

        [DataMember]
        public DateTime? CreatedDateTo { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public bool OnlyNewNews { get; set; }
    }
}

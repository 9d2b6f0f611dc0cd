/*
 * Pairs one news entry, given by the non-nullable NewsEntryInx, with a list of recipients sent as
 * plain strings rather than NewsRecipient objects.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AddRecipientSelectionRequest : ServiceRequest
    {
        [DataMember]
        public long NewsEntryInx { get; set; }

        [DataMember]
        public List<string> NewsRecipientList { get; set; }

    }
}

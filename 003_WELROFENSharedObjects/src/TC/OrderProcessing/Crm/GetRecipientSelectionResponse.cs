/*
 * Returns one NewsRecipient for each recipient, each with shown and read flags and their nullable
 * dates.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetRecipientSelectionResponse : ServiceResponse
    {
        [DataMember]
        public List<NewsRecipient> NewsRecipients { get; set; }
    }
}

/*
 * Asks for the recipients selected for the news entry identified by NewsEntryInx.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetRecipientSelectionRequest : ServiceRequest
    {
        [DataMember]
        public long NewsEntryInx { get; set; }
    }
}

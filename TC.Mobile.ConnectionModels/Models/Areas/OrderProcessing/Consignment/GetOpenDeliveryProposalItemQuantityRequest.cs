using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// Asks for the quantity of an item still open on a delivery proposal.
    /// </summary>
    [DataContract]
    public class GetOpenDeliveryProposalItemQuantityRequest : ServiceRequest
    {
        [DataMember]
        public long? DeliveryProposalNumber { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }
    }
}

/*
 * Request that records a picked quantity of one item against a delivery proposal.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    [DataContract]
    public class AddDeliveryProposalPickedItemRequest : ServiceRequest
    {
        [DataMember]
        public long? DeliveryProposalNumber { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Nullable decimal, so fractional quantities such as 1.5 can be sent.
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }
    }
}

/*
 * Reply giving the number of the next delivery proposal, which GetNextDeliveryProposalRequest asks
 * for by stock.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// The next delivery proposal.
    /// </summary>
    [DataContract]
    public class GetNextDeliveryProposalResponse : ServiceResponse
    {
        /// <summary>
        /// Nullable, so a reply may carry no number.
        /// </summary>
        [DataMember]
        public long? DeliveryProposalNumber { get; set; }
    }
}

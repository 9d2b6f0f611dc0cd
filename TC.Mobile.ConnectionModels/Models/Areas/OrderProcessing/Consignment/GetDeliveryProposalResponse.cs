/*
 * Reply returning a delivery proposal number, its only field beyond ServiceResponse.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// A delivery proposal.
    /// </summary>
    [DataContract]
    public class GetDeliveryProposalResponse : ServiceResponse
    {
        /// <summary>
        /// Nullable, so a reply can carry no number.
        /// </summary>
        [DataMember]
        public long? DeliveryProposalNumber { get; set; }
    }
}

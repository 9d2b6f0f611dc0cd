/*
 * Reply with the quantity of an item still open on a delivery proposal.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// The open quantity.
    /// </summary>
    [DataContract]
    public class GetOpenDeliveryProposalItemQuantityResponse : ServiceResponse
    {
        /// <summary>
        /// Nullable decimal, so it holds fractions and can also be missing.
        /// </summary>
        [DataMember]
        public decimal? OpenQuantity { get; set; }
    }
}

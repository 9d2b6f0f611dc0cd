/*
 * Request naming one delivery proposal by its number.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// Asks for a delivery proposal.
    /// </summary>
    [DataContract]
    public class GetDeliveryProposalRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable, so the number can be left out.
        /// </summary>
        [DataMember]
        public long? DeliveryProposalNumber { get; set; }
    }
}

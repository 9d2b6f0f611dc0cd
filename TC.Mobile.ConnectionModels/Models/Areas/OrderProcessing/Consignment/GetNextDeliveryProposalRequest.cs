using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// Asks for the next delivery proposal to pick.
    /// </summary>
    [DataContract]
    public class GetNextDeliveryProposalRequest : ServiceRequest
    {
        [DataMember]
        public long? StockNumber { get; set; }
    }
}

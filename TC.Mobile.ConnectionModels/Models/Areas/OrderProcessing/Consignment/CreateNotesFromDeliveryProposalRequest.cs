using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// Creates delivery note and invoice from a delivery proposal or stock transfer note.
    /// </summary>
    [DataContract]
    public class CreateNotesFromDeliveryProposalRequest : ServiceRequest
    {
        [DataMember]
        public long? DeliveryProposalNumber { get; set; }

        [DataMember]
        public long? StockTransferNoteNumber { get; set; }
    }
}

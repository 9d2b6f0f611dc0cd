using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Shipment
{
    /// <summary>
    /// Creates and finishes a shipment for a delivery note.
    /// </summary>
    [DataContract]
    public class CreateNewShipmentRequest : ServiceRequest
    {
        [DataMember]
        public long? DeliveryNoteNumber { get; set; }
    }
}

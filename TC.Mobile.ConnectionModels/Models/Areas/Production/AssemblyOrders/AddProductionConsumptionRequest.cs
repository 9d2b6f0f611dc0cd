using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Books a produced quantity with its consumption.
    /// </summary>
    [DataContract]
    public class AddProductionConsumptionRequest : ServiceRequest
    {
        [DataMember]
        public string AssemblyOrderNumber { get; set; }

        [DataMember]
        public ProducedItem ProducedItem { get; set; }

        [DataMember]
        public bool AutoFinishAssemblyOrder { get; set; }

        [DataMember]
        public bool WithTargetActualBookingOnFinish { get; set; }

        [DataMember]
        public long? DeliveryNoteCostCenter { get; set; }

        /// <summary>
        /// True when the app can choose additional consumption items; then they are returned
        /// instead of an error.
        /// </summary>
        [DataMember]
        public bool SupportsAdditionalConsumptionItems { get; set; }
    }
}

/*
 * Booking details of one produced quantity, sent inside AddProductionConsumptionRequest.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// A produced quantity with its booking details.
    /// </summary>
    [DataContract]
    public class ProducedItem
    {
        [DataMember]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// A plain bool, so it is false unless the caller sets it.
        /// </summary>
        [DataMember]
        public bool SkipStockPosting { get; set; }

        [DataMember]
        public List<SerialLotQuantity> SerialLotQuantities { get; set; }

        /// <summary>
        /// Same type as the list AddProductionConsumptionResponse returns, so chosen entries can be
        /// passed back here unchanged.
        /// </summary>
        [DataMember]
        public List<AdditionalConsumptionItem> AdditionalConsumptionItems { get; set; }

        [DataMember]
        public string BookingInfo { get; set; }

        [DataMember]
        public StockLocationInfo TargetStockLocation { get; set; }
    }
}

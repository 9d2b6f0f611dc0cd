/*
 * One assembly order as GetAssemblyOrderResponse returns it, with its identity, produced item, two
 * quantities and state.
 */
using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// An assembly order found by a search.
    /// </summary>
    [DataContract]
    public class FoundAssemblyOrder
    {
        [DataMember]
        public long? Inx { get; set; }

        [DataMember]
        public string AssemblyOrderNumber { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Quantity and ProducedQuantity are separate nullable values; nothing here keeps the
        /// produced one at or below Quantity.
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? ProducedQuantity { get; set; }

        [DataMember]
        public bool IsFinished { get; set; }

        [DataMember]
        public long? ProductionPositionInx { get; set; }
    }
}

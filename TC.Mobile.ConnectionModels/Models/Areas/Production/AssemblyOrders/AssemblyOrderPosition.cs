/*
 * One assembly order line, sent singly as the current, next or requested work step and in lists of
 * production lines and material positions.
 */
using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// A position (work step or material) of an assembly order.
    /// </summary>
    [DataContract]
    public class AssemblyOrderPosition
    {
        [DataMember]
        public long? AssemblyOrderInx { get; set; }

        [DataMember]
        public long? Inx { get; set; }

        [DataMember]
        public long? Position { get; set; }

        /// <summary>
        /// Kind is the only member here that is not nullable, so it reads 0 when unset; the meaning
        /// of each value is not defined in this type.
        /// </summary>
        [DataMember]
        public int Kind { get; set; }

        [DataMember]
        public long? WorkStepInx { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Quantity and PostedQuantity are independent nullable values; nothing here keeps one at
        /// or below the other.
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? PostedQuantity { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string LotNumber { get; set; }

        [DataMember]
        public string InfoText { get; set; }
    }
}

/*
 * Data contract for one item of a work step. Every member is either nullable or a reference type,
 * so any value may be absent after deserialization.
 */
using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// An item of the current work step.
    /// </summary>
    [DataContract]
    public class WorkStepItem
    {
        [DataMember]
        public long? AgInx { get; set; }

        [DataMember]
        public long? Position { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// This is a decimal rather than an integer, so fractional quantities such as 2.5 survive
        /// serialization.
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string LotNumber { get; set; }

        [DataMember]
        public long? AssemblyOrderPosInx { get; set; }
    }
}

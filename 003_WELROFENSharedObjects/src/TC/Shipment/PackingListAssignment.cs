/*
 * Describes one document position on a packing list: its own Index, the owning PackingListIndex,
 * the PositionIndex, a type, a nullable quantity and item texts. PackingListEmpties keeps a list
 * of these in AssignedPositions.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    [DataContract]
    public class PackingListAssignment
    {
        [DataMember]
        public long Index { get; set; }

        [DataMember]
        public PackingListTypeEnum Type { get; set; }

        [DataMember]
        public long PackingListIndex { get; set; }

        [DataMember]
        public long PositionIndex { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string Description1 { get; set; }

        [DataMember]
        public string Description2 { get; set; }

        [DataMember]
        public string Description3 { get; set; }

        [DataMember]
        public string PositionNumber { get; set; }

        /// <summary>
        /// IsNew and Delete are plain flags that mark this entry for adding or removal, the same
        /// pair PackingListEmpties carries.
        /// </summary>
        [DataMember]
        public bool IsNew { get; set; }

        [DataMember]
        public bool Delete { get; set; }
    }
}

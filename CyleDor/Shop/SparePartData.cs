/*
 * Serializable spare-part record whose equality, hash code and string form depend only on
 * ItemIndex. Because of this, parts with the same index count as one entry in a HashSet such as
 * DeviceData.SpareParts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class SparePartData
    {
        [DataMember]
        public long ItemIndex { get; set; }

        [DataMember]
        public List<string> Categories { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        [DataMember]
        public string OEMNumber { get; set; }

        [DataMember]
        public string PartDescription { get; set; }

        [DataMember]
        public bool Approval { get; set; }

        /// <summary>
        /// All other fields are ignored. Two parts with ItemIndex 42 but different remarks compare
        /// as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj != null && obj is SparePartData part && part.ItemIndex == ItemIndex;
        }

        /// <summary>
        /// Kept consistent with Equals. Changing ItemIndex while the part sits in a HashSet would
        /// leave it under a stale hash.
        /// </summary>
        public override int GetHashCode()
        {
            return ItemIndex.GetHashCode();
        }

        public override string ToString()
        {
            return ItemIndex.ToString();
        }
    }
}

/*
 * Pairs an item index with a decimal quantity, which allows fractional quantities.
 */
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class ItemSet
    {
        [DataMember]
        public long ItemIndex { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }
    }
}

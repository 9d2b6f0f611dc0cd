/*
 * One redeemed voucher and its item; the inclusive and exclusive discounts are separate nullable
 * decimals, so either can be missing.
 */
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class RedeemedVoucher
    {
        [DataMember]
        public string VoucherNumber { get; set; }
        
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public decimal? DiscountInclusive { get; set; }

        [DataMember]
        public decimal? DiscountExclusive { get; set; }
    }
}

/*
 * Holds one voucher's master data: its number and item, a minimum order amount, a fixed amount or
 * a percentage, an organizational unit, and a validity window from Begin to End.
 */
using WELROFEN.Globals.Enumerations.MasterData;
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Vouchers
{
    public class Voucher
    {
        [DataMember()]
        public long Index { get; set; }

        [DataMember()]
        public string VoucherNumber { get; set; }

        [DataMember()]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Type is a plain int, so any enumeration value has to be cast when it is set or read.
        /// </summary>
        [DataMember()]
        public int Type { get; set; }

        /// <summary>
        /// MinimumAmount, Amount and Percent are all nullable, so a voucher may carry any mix of
        /// them.
        /// </summary>
        [DataMember()]
        public decimal? MinimumAmount { get; set; }

        [DataMember()]
        public decimal? Amount { get; set; }

        [DataMember()]
        public decimal? Percent { get; set; }

        [DataMember()]
        public long? OUNumber { get; set; }

        [DataMember()]
        public DateTime? Begin { get; set; }

        [DataMember()]
        public DateTime? End { get; set; }

        [DataMember()]
        public bool? MultipleRedemptionAllowed { get; set; }
    }
}

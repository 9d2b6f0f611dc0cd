/*
 * Totals for one cash point journal: the start and end timestamps, the opening amount, the
 * receipt, in and out amounts, the coupon and prepaid totals, the card amounts, cash and a coin
 * list, plus two status flags. Every value is set from outside; the class neither computes nor
 * validates anything.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    public class JournalSummary
    {
        [DataMember]
        public CashPoint CashPointSettings { get; set; }

        [DataMember]
        public long? JournalNumber { get; set; }

        [DataMember]
        public DateTime? JournalStartTimeStamp { get; set; }

        [DataMember]
        public DateTime? JournalEndTimeStamp { get; set; }

        [DataMember]
        public decimal? JournalStartAmount { get; set; }

        [DataMember]
        public decimal? ReceiptAmount { get; set; }

        [DataMember]
        public decimal? InAmount { get; set; }

        [DataMember]
        public decimal? OutAmount { get; set; }

        [DataMember]
        public decimal? CouponsAmount { get; set; }

        [DataMember]
        public decimal? PrepaidCardAmount { get; set; }

        /// <summary>
        /// The class does not check CardAmounts against TotalCardAmount, so the two can disagree.
        /// The list elements are non-nullable decimals, and the list itself is null until it is
        /// assigned.
        /// </summary>
        [DataMember]
        public List<decimal> CardAmounts { get; set; }

        [DataMember]
        public decimal? TotalCardAmount { get; set; }

        [DataMember]
        public decimal? CashAmount { get; set; }

        [DataMember]
        public List<CoinNameValue> CoinList { get; set; }

        [DataMember]
        public bool IsJournalFinished { get; set; }

        /// <summary>
        /// IsJournalFinished and IsJournalEmpty are set independently, and neither one is derived
        /// from the amounts.
        /// </summary>
        [DataMember]
        public bool IsJournalEmpty { get; set; }
    }
}

/*
 * Header data for one receipt: the cash point and journal, price codes, discount and deduction
 * percentages, cashier, seller and customer details, the payment split and the stock location.
 * Each member is only stored and nothing is derived, so any totals have to be filled in
 * consistently by whoever builds the header.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    public class ReceiptHeader
    {
        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public long? JournalNumber { get; set; }

        [DataMember]
        public string PriceCode { get; set; }

        [DataMember]
        public string PriceCodeDirectCosts { get; set; }

        /// <summary>
        /// These three decimals are non-nullable, so an unset discount, deduction or deductionable
        /// amount reads as 0 rather than null.
        /// </summary>
        [DataMember]
        public decimal FinalDiscountPercent { get; set; }

        [DataMember]
        public decimal DeductionPercent { get; set; }

        [DataMember]
        public decimal DeductionableAmount { get; set; }


        [DataMember]
        public long? CashierNumber { get; set; }

        [DataMember]
        public long? SellerEmployeeNumber { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public string Name1 { get; set; }

        [DataMember]
        public string Name2 { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string PoBox { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string PostalCode { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string Currency { get; set; }

        [DataMember]
        public long? OrgUnit { get; set; }


        /// <summary>
        /// The payment amounts are nullable and unrelated to one another here; no change or total
        /// is computed from GivenAmount.
        /// </summary>
        [DataMember]
        public decimal? GivenAmount { get; set; }

        [DataMember]
        public decimal? CashAmount { get; set; }

        [DataMember]
        public decimal? CouponAmount { get; set; }

        [DataMember]
        public string CouponNumber { get; set; }

        [DataMember]
        public decimal? VoucherAmount { get; set; }

        [DataMember]
        public decimal? ChequeAmount { get; set; }

        /// <summary>
        /// Card amounts and card receipt numbers are open-ended lists, unlike JournalItem's five
        /// fixed slots. Nothing here makes the two lists the same length, and both stay null until
        /// they are assigned.
        /// </summary>
        [DataMember]
        public List<decimal?> CardAmounts { get; set; }

        [DataMember]
        public List<string> CardReceiptNumbers { get; set; }


        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }
    }
}

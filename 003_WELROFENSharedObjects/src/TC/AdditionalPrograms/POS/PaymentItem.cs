/*
 * Record of one payment terminal transaction for a cash point. It holds the amount, the receipt
 * and terminal receipt numbers, the error state, the customer and merchant terminal texts, and
 * whether a signature is needed.
 */
using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    public class PaymentItem
    {
        public bool IsFinished { get; set; }
        public long? ReceiptNumber { get; set; }
        /// <summary>
        /// Terminal receipt numbers are typed decimal?, while ReceiptNumber is long?, so the two
        /// cannot be compared without a conversion.
        /// </summary>
        public decimal? TerminalReceiptNumber { get; set; }
        public decimal? TerminalCancelReceiptNumber { get; set; }
        public decimal? Amount { get; set; }
        public DateTime? TimeStamp { get; set; }
        public bool IsError { get; set; }
        public string ErrorCode { get; set; }
        public long? CashPointNumber { get; set; }
        public string TerminalOutput { get; set; }
        /// <summary>
        /// Backing field for TerminalType. The property reads and writes it with no checks, so it
        /// behaves like an auto-property.
        /// </summary>
        private PaymentTerminalType _TerminalType;

        public PaymentTerminalType TerminalType
        {
            get { return _TerminalType; }
            set { _TerminalType = value; }
        }

        public string TransactionType { get; set; }
        public string PaymentType { get; set; }
        public string CustomerTerminalText { get; set; }
        public string CompanyTerminalText { get; set; }
        public long? CashTerminalInx { get; set; }
        public bool IsSignatureNeeded { get; set; }
    }
}

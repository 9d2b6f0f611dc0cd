/*
 * Carries the data for creating a gift card as a WCF data contract: the amount, the card number, a
 * date, and optional links to an order line, a POS receipt and journal entry, and a customer. It
 * has no behaviour; every member is serialized.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.GiftCards
{
    [DataContract]
    public class NewGiftCard
    {
        [DataMember]
        public long? OrderNumber { get; set; }

        [DataMember]
        public long? OrderItemIndex { get; set; }

        [DataMember]
        public long? POSReceiptNumber { get; set; }

        [DataMember]
        public string POSUser { get; set; }

        /// <summary>
        /// Amount is not nullable, so an unset amount is sent as 0 rather than left out.
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public long? POSNumber { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public long? POSJournalIndex { get; set; }

        /// <summary>
        /// IsReserved is a plain bool and reads false unless a caller sets it.
        /// </summary>
        [DataMember]
        public bool IsReserved { get; set; }

        [DataMember]
        public string InterfaceReference { get; set; }

        [DataMember]
        public string Information { get; set; }
    }
}

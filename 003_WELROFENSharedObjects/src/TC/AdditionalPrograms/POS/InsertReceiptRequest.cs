/*
 * Request message inserting a receipt: a header plus its items, both as a NewJournalItem list and
 * as a byte array. It also carries flags for checking before insert and for creating a cash sale
 * invoice number, with an optional organisation unit and transaction index.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #region Request

    [DataContract]
    public class InsertReceiptRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        [DataMember]
        public ReceiptHeader ReceiptHeader { get; set; }

        [DataMember]
        public List<NewJournalItem> Items { get; set; }

        [DataMember]
        public byte[] CompressedItems { get; set; }

        [DataMember]
        public bool CheckForInsert { get; set; }

        [DataMember]
        public bool CreateCashSaleInvoiceNumber { get; set; }

        [DataMember]
        public long? CashSaleInvoiceOrgUnit { get; set; }

        [DataMember]
        public long? TransactionInx { get; set; }

        #endregion
    }

    #endregion
}

/*
 * Adds an optional cash sale invoice number to the receipt number and failure data of the base
 * response.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Response

    [DataContract]
    public class InsertReceiptResponse : InsertReceiptBaseResponse
    {
        #region Properties

        [DataMember]
        public long? CashSaleInvoiceNumber { get; set; }

        #endregion
    }

    #endregion
}

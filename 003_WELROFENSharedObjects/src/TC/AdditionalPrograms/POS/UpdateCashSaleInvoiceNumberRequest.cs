/*
 * DataContract request with two plain long numbers, which are 0 when unset, and a nullable long
 * that can be sent as null.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class UpdateCashSaleInvoiceNumberRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public long CashpointNumber { get; set; }

        [DataMember]
        public long ReceiptNumber { get; set; }

        [DataMember]
        public long? CashSaleInvoiceNumber { get; set; }

        #endregion
    }

}

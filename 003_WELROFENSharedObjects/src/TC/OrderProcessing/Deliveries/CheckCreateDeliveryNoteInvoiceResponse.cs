/*
 * Carries the outcome of the delivery-note and invoice check back to the caller as serializable
 * data-contract members.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    [DataContract]
    public class CheckCreateDeliveryNoteInvoiceResponse : AutomatedTaskServiceResponse {
        [DataMember]
        public string TermsOfPayment { get; set; }
        [DataMember]
        public string CreditRating { get; set; }
        /// <summary>
        /// Stock levels travel as a byte array rather than a DataSet, so callers must unpack it.
        /// </summary>
        [DataMember]
        public byte[] StockLevelDataSetCompressed { get; set; }
    }
}

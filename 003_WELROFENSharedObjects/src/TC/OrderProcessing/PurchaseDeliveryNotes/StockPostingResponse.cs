using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Reports which approvals ran as part of the stock posting.
    /// </summary>
    [DataContract]
    public class StockPostingResponse : ServiceResponse
    {
        /// <summary>
        /// true if technical approval was executed during stock posting
        /// </summary>
        [DataMember]
        public bool IsTechnicalApprovalExecuted { get; set; }
        /// <summary>
        /// true if commercial approval was executed during stock posting
        /// </summary>
        [DataMember]
        public bool IsCommercialApprovalExecuted { get; set; }
    }
}

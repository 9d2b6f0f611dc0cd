/*
 * Response contract for a login. It returns the register mode and reports whether a month-finish
 * receipt is missing and for which year and month.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class LoginResponse : ServiceResponse
    {
        [DataMember]
        public CashRegisterMode CashRegisterMode { get; set; }

        [DataMember]
        public bool IsMissingMonthFinishReceipt { get; set; }

        /// <summary>
        /// Year and month are separate nullable ints and stay null when the server does not set
        /// them, even if IsMissingMonthFinishReceipt is true.
        /// </summary>
        [DataMember]
        public int? MissingMonthFinishReceiptYear { get; set; }

        [DataMember]
        public int? MissingMonthFinishReceiptMonth { get; set; }

        [DataMember]
        public bool IsAlreadyMonthFinished { get; set; }
    }
}

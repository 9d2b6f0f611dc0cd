/*
 * Request message carrying one PaymentItem for a cash terminal transaction; it is null unless the
 * caller sets it.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Request

    [DataContract]
    public class InsertCashTerminalTransactionRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        [DataMember]
        public PaymentItem PaymentItem { get; set; }

        #endregion
    }

    #endregion
}

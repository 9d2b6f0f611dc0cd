/*
 * Request message naming only the cash point, by optional number, for which a security unit
 * failure summary receipt is inserted.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;
    using Globals.Web;

    #region Request

    [DataContract]
    public class InsertSecurityUnitFailedSummaryReceiptRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? CashPointNumber { get; set; }
        #endregion
    }

    #endregion
}

/*
 * Request message naming only the cash point, by optional number, for which a zero receipt is
 * inserted.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    #region Request

    [DataContract]
    public class InsertZeroReceiptRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? CashPointNumber { get; set; }

        #endregion
    }

    #endregion
}

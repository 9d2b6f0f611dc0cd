/*
 * Adds a flag to the base receipt response reporting that no unsigned receipts are available; the
 * flag reads false when unset.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    #region Response

    [DataContract]
    public class InsertSecurityUnitFailedSummaryReceiptResponse : InsertReceiptBaseResponse
    {
        #region Properties

        [DataMember]
        public bool NoUnsignedReceiptsAvaliable { get; set; }

        #endregion
    }

    #endregion
}

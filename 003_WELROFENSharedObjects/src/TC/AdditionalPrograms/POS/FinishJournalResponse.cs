/*
 * Response to finishing a journal, returning an optional deficit and surplus amount, each with its
 * receipt number, plus the journal's end amount.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;
    using Globals.Web;

    #region Response

    [DataContract]
    public class FinishJournalResponse : ServiceResponse
    {
        #region Properties


        /// <summary>
        /// Every member here is nullable, so null means the response did not include that value.
        /// </summary>
        [DataMember]
        public decimal? CashDeficitAmount { get; set; }

        [DataMember]
        public long? CashDeficitReceiptNumber { get; set; }

        [DataMember]
        public decimal? CashSurplusAmount { get; set; }

        [DataMember]
        public long? CashSurplusReceiptNumber { get; set; }

        [DataMember]
        public decimal? JournalInxEndAmount { get; set; }
        #endregion

    }

    #endregion
}

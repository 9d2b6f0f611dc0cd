/*
 * Request message that finishes a journal of a cash point. It sends the actual, planned and coupon
 * amounts, the seller and cashier numbers, the coin breakdown and the journal's start and end
 * timestamps.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System;
    using System.Runtime.Serialization;
    using WELROFEN.Globals.IO.CashDraws;
    using WELROFEN.Globals.Web;

    #region Request

    [DataContract]
    public class FinishJournalRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public long? JournalNumber { get; set; }

        /// <summary>
        /// Each amount is a nullable decimal, so null marks a value the caller left out, which is
        /// distinct from 0.
        /// </summary>
        [DataMember]
        public decimal? ActualAmount { get; set; }

        [DataMember]
        public decimal? PlannedAmount { get; set; }

        [DataMember]
        public decimal? CouponAmount { get; set; }

        [DataMember]
        public long? SellerEmployeeNumber { get; set; }

        [DataMember]
        public long? CashierEmployeeNumber { get; set; }

        [DataMember]
        public CashDrawCoinList CoinList { get; set; }

        [DataMember]
        public DateTime? JournalStartTimeStamp { get; set; }

        [DataMember]
        public DateTime? JournalEndTimeStamp { get; set; }

        #endregion
    }

    #endregion
}
